/*
 * Tests the numerator subsystem end to end. SetUp builds a bare WinApplication with the numerator
 * modules and the two test classes, sets a persistence provider on the shared NumeratorManager
 * singleton, and sets the application up against a fresh XML file. Helpers add model numerators
 * and class links, then reload the project so the manager sees them. Objects are opened in detail
 * views before saving or deleting, so numbering runs as it would for a user. NumberedInvoice keeps
 * per-member real indexes in a dictionary. The numerators read and write these indexes when they
 * reuse deleted numbers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using Fentania.Base;
using Fentania.BC.Model;
using Fentania.BC.Numerators;
using Fentania.BC.Numerators.DC;
using Fentania.BC.Numerators.Model;
using Fentania.BC.Numerators.Xpo;
using Fentania.Model;
using Xunit;

namespace Fentania.Tests {
    /// <summary>A numbered document: keeps the real index of its numbers so that deleted ones can be reused.</summary>
    public class NumberedInvoice : BaseObject, IDeletedNumbersSupport {
        public NumberedInvoice(Session session) : base(session) { }
        public string Number {
            get { return GetPropertyValue<string>("Number"); }
            set { SetPropertyValue("Number", value); }
        }
        public string Customer {
            get { return GetPropertyValue<string>("Customer"); }
            set { SetPropertyValue("Customer", value); }
        }
        public int Amount {
            get { return GetPropertyValue<int>("Amount"); }
            set { SetPropertyValue("Amount", value); }
        }
        /// <summary>
        /// The dictionary starts empty, so GetRealIndex works on a new object before any index is
        /// stored.
        /// </summary>
        Dictionary<string, long> realIndex = new Dictionary<string, long>();
        /// <summary>
        /// The dictionary is persisted through DictionaryToStringConverter.
        /// </summary>
        [ValueConverter(typeof(DictionaryToStringConverter))]
        public Dictionary<string, long> RealIndex {
            get { return realIndex; }
            set { SetPropertyValue("RealIndex", ref realIndex, value); }
        }
        long IDeletedNumbersSupport.GetRealIndex(NumeratorBase numerator, string member) {
            long index;
            // A member that was never numbered gives 0. For example, a new invoice returns 0 for
            // "Number".
            return RealIndex.TryGetValue(member, out index) ? index : 0;
        }
        void IDeletedNumbersSupport.SetRealIndex(NumeratorBase numerator, string member, long value) {
            // The indexer adds or overwrites the entry. The numerator argument is ignored, so each
            // member holds one index whatever numerator set it.
            RealIndex[member] = value;
        }
    }

    /// <summary>
    /// This class adds no members. The custom-numerator test shows it still counts apart from
    /// NumberedInvoice: both get A/01 for customer A.
    /// </summary>
    public class NumberedCreditNote : NumberedInvoice {
        public NumberedCreditNote(Session session) : base(session) { }
    }

    /// <summary>Reads the object space factories the modules hand to the updater, once each as in a process with one application.</summary>
    class UpdaterFactories : FentaniaModuleUpdater {
        /// <summary>
        /// The class exists only to reach the protected static OnCollectObjectSpaceFactories. The
        /// private constructor stops instances from being made outside it.
        /// </summary>
        UpdaterFactories() : base(null, null) { }
        public static IList<IObjectSpaceFactory> Collect() {
            var e = new CollectObjectSpaceFactoriesEventArgs();
            OnCollectObjectSpaceFactories(e);
            // Distinct drops a factory that was registered more than once.
            return e.Factories.Distinct().ToList();
        }
    }

    public class NumeratorsTests {
        // As 025 (XPO numerators module, XPNumeratorPersistenceProvider) or 059 (DC provider) set it up.
        static WinApplication SetUp(string name, NumeratorPersistenceProvider provider) {
            var file = Path.Combine(Path.GetTempPath(), name + ".xml");
            // File.Delete does not throw when the file is missing, so each test starts from an
            // empty database under its own name.
            File.Delete(file);
            var module = new FentaniaBCNumeratorsModule();
            module.AdditionalExportedTypes.Add(typeof(NumberedInvoice));
            module.AdditionalExportedTypes.Add(typeof(NumberedCreditNote));
            var application = new WinApplication();
            application.Modules.Add(module);
            application.Modules.Add(new FentaniaBCNumeratorsXpoModule());
            // The provider goes on the shared singleton before Setup, so each test's choice of XPO
            // or DC storage replaces the previous test's.
            NumeratorManager.Instance.PersistenceProvider = provider;
            application.Setup(name, "Data Source=" + file);
            return application;
        }

        static IModelNumerators Numerators(XafApplication application) {
            return application.Model.Fentania().BC().Numerators().Numerators;
        }

        // A link in the class's model node, then the project is loaded again, as after editing the model.
        static IModelNumeratorLink Link(XafApplication application, Type type, IModelNumerator numerator) {
            // Single throws unless exactly one writable string member is named Number.
            var link = ((IModelClassNumeratorsNode)application.Model.BOModel.GetClass(type)).Numerators.AddNode<IModelNumeratorLink>("Number");
            link.Property = link.StringWritableMembers.Single(m => m.Name == "Number");
            link.Numerator = numerator;
            // Without this reload the manager does not see the new link. That is why the first
            // save in the first test stays unnumbered.
            SafeThreadProjectLoader.Instance.LoadProject();
            return link;
        }

        // Opens the object in a detail view (where NumeratorController runs) and saves it.
        static T Save<T>(XafApplication application, Action<T> fill = null, Action<T> beforeSave = null) {
            var objectSpace = application.CreateObjectSpace();
            var obj = objectSpace.CreateObject<T>();
            if (fill != null) fill(obj);
            // The view is set before beforeSave runs. A number assigned when the view opens is
            // therefore visible there, while other numbering waits for CommitChanges.
            application.CreateFrame(TemplateContext.View).SetView(application.CreateDetailView(objectSpace, obj));
            if (beforeSave != null) beforeSave(obj);
            objectSpace.CommitChanges();
            return obj;
        }

        static void Delete(XafApplication application, NumberedInvoice invoice) {
            var objectSpace = application.CreateObjectSpace();
            // GetObject brings the invoice into the new object space before it is deleted there.
            var view = application.CreateDetailView(objectSpace, objectSpace.GetObject(invoice));
            application.CreateFrame(TemplateContext.View).SetView(view);
            objectSpace.Delete(view.CurrentObject);
            objectSpace.CommitChanges();
        }

        [Fact]
        public void SavingGivesTheNextNumberAndADeletedNumberIsReused() {
            var application = SetUp("fentania-numerators-xpo", new XPNumeratorPersistenceProvider(null));
            var numerator = Numerators(application).AddNode<IModelNumerator>("Invoices");
            // The ",000" part pads the index to three digits, so index 1 gives INV-001.
            numerator.Template = "INV-{0:<INDEX>,000}";
            numerator.UseDeletedNumbers = true;
            Assert.Null(Save<NumberedInvoice>(application).Number);

            // The numerators are read from the model when the project is loaded.
            Link(application, typeof(NumberedInvoice), numerator);
            // ApplyOnCreate is off, so the number is still null while the view is open and is
            // assigned only at commit.
            var first = Save<NumberedInvoice>(application, beforeSave: i => Assert.Null(i.Number));
            Assert.Equal("INV-001", first.Number);
            Assert.Equal("INV-002", Save<NumberedInvoice>(application).Number);

            // Deleting INV-001 frees index 1. With UseDeletedNumbers on, the next save takes it,
            // and the one after continues at 3.
            Delete(application, first);
            Assert.Equal("INV-001", Save<NumberedInvoice>(application).Number);
            Assert.Equal("INV-003", Save<NumberedInvoice>(application).Number);
            var stored = application.CreateObjectSpace();
            // The stored counter ends at 3, and no missing number remains because index 1 was
            // reused.
            Assert.Equal(3, stored.GetObjects<XPNumeratorValue>().Single().LastValue);
            Assert.Empty(stored.GetObjects<XPMissingNumber>());
            var numbered = stored.GetObjects<NumberedInvoice>().Where(i => i.Number != null).ToList();
            // Each saved invoice recorded its real index through IDeletedNumbersSupport, giving 1,
            // 2 and 3.
            Assert.Equal(new long[] { 1, 2, 3 }, numbered.Select(i => i.RealIndex["Number"]).OrderBy(i => i));

            // A number already given is kept when the object is saved again.
            var again = numbered.First();
            var number = again.Number;
            application.CreateFrame(TemplateContext.View).SetView(application.CreateDetailView(stored, again));
            again.Customer = "changed";
            stored.CommitChanges();
            Assert.Equal(number, again.Number);
        }

        [Fact]
        public void ModelDefaultsStepAndApplyOnCreateWithTheDCProvider() {
            var application = SetUp("fentania-numerators-dc", new DCNumeratorPersistenceProvider(null));
            // With no template on the Defaults numerator, the number is the bare value: it starts
            // at 10, and the next is 10 + 5 = 15.
            Numerators(application).DefaultStartValue = 10;
            Numerators(application).DefaultStep = 5;
            var link = Link(application, typeof(NumberedInvoice), Numerators(application).AddNode<IModelNumerator>("Defaults"));
            var first = Save<NumberedInvoice>(application);
            Assert.Equal("10", first.Number);

            // Deleted numbers are not reused by default; ApplyOnCreate numbers the object as its view opens.
            Delete(application, first);
            Numerators(application).DefaultApplyOnCreate = true;
            // The link picks up the numerators' default through the model, without setting
            // ApplyOnCreate on the link itself.
            Assert.True(link.ApplyOnCreate);
            SafeThreadProjectLoader.Instance.LoadProject();
            string numberWhenOpened = null;
            Save<NumberedInvoice>(application, beforeSave: i => numberWhenOpened = i.Number);
            // The object already held 15 when its view opened. The deleted 10 was not reused,
            // because UseDeletedNumbers is off by default.
            Assert.Equal("15", numberWhenOpened);
            var stored = application.CreateObjectSpace();
            Assert.Equal(15, stored.GetObjects<IDCNumeratorValue>().Single().LastValue);
            // The deleted index 10 is still recorded as missing even though it is not reused.
            Assert.Equal(10, stored.GetObjects<IDCMissingNumber>().Single().Index);
        }

        [Fact]
        public void CustomNumeratorFormatsKeysAndCountsPerClassWithoutThroughNumeration() {
            var application = SetUp("fentania-numerators-custom", new XPNumeratorPersistenceProvider());
            // The key template gives each customer its own counter. With ThroughNumeration off,
            // each class also counts separately, and ",00" pads to two digits.
            var numerator = new CustomNumerator("ByCustomer") { Template = "{0:Customer}/{0:<INDEX>,00}", KeyTemplate = "{0:Customer}", ThroughNumeration = false };
            NumeratorManager.Instance.AddNumerator(numerator);
            NumeratorManager.Instance.AddLink(new NumeratorLink(numerator, typeof(NumberedInvoice), "Number"));
            NumeratorManager.Instance.AddLink(new NumeratorLink(numerator, typeof(NumberedInvoice), "Amount"));
            Assert.Equal("A/01", Save<NumberedInvoice>(application, i => i.Customer = "A").Number);
            Assert.Equal("B/01", Save<NumberedInvoice>(application, i => i.Customer = "B").Number);
            Assert.Equal("A/01", Save<NumberedCreditNote>(application, i => i.Customer = "A").Number);
            var second = Save<NumberedInvoice>(application, i => i.Customer = "A");
            Assert.Equal("A/02", second.Number);
            // Amount stays 0 even though a link to it was added.
            Assert.Equal(0, second.Amount);
            // A number typed in before saving is kept rather than replaced.
            Assert.Equal("manual", Save<NumberedInvoice>(application, i => i.Number = "manual").Number);

            // Outside a view, as in AfterConstruction, ApplyNumerators numbers the object at once.
            var loose = application.CreateObjectSpace().CreateObject<NumberedInvoice>();
            loose.Customer = "B";
            NumeratorManager.Instance.ApplyNumerators(loose);
            // Customer B already used 01 for invoices, so this object gets B/02.
            Assert.Equal("B/02", loose.Number);

            // Each entry point rejects null with ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => new CustomNumerator((string)null));
            Assert.Throws<ArgumentNullException>(() => NumeratorManager.Instance.ApplyNumerators(null));
            Assert.Throws<ArgumentNullException>(() => numerator.ApplyNumbering(loose, null));
        }

        [Fact]
        public void TheUpdaterNumbersInsideItsOwnObjectSpace() {
            var application = SetUp("fentania-numerators-updater", new XPNumeratorPersistenceProvider(null));
            Link(application, typeof(NumberedInvoice), Numerators(application).AddNode<IModelNumerator>("Updater"));
            var factories = UpdaterFactories.Collect();
            // The manager hands itself to the updater as one of its object space factories.
            Assert.Contains(NumeratorManager.Instance, factories);

            var objectSpace = application.CreateObjectSpace();
            factories.SafeUpdaterCode(objectSpace, space => {
                // Inside SafeUpdaterCode the manager works with the Nested strategy, and after it
                // returns the strategy is back to New.
                Assert.Equal(ObjectSpaceFactoryStrategy.Nested, NumeratorManager.Instance.Strategy);
                var invoice = space.CreateObject<NumberedInvoice>();
                NumeratorManager.Instance.ApplyNumerators(invoice);
                Assert.Equal("1", invoice.Number);
            });
            Assert.Equal(ObjectSpaceFactoryStrategy.New, NumeratorManager.Instance.Strategy);
            // The counter went into the updater's object space only: dropped with it, numbering starts again.
            objectSpace.Rollback();
            // Rolling back discards the counter that was written only in the updater's object
            // space, so the first ordinary save gets "1" again.
            Assert.Equal("1", Save<NumberedInvoice>(application).Number);
        }
    }
}
