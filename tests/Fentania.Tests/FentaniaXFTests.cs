/*
 * Checks that EntityFactory, when enabled, turns registered entity interfaces into a generated
 * module whose real classes store each entity together with its extensions. EntityFactory.Instance
 * is a process-wide singleton. Each test clears it with Reset, registers what it needs, and then
 * calls SetUp. SetUp enables the factory and adds the generated entities module to the application
 * before Setup runs. Dispose disables the factory and resets it again, so registrations never
 * carry over to the next test or to other test classes.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win;
using Fentania.BC.Model;
using Fentania.XF;
using Xunit;

namespace Fentania.Tests {
    /// <summary>The user's entity and its extension, as a module of the user's would declare them.</summary>
    [DomainComponent]
    public interface IXFTestCustomer : IXFEntity {
        string Name { get; set; }
    }

    /// <summary>
    /// The extension registered for IXFTestCustomer; its Notes value is saved with the customer's
    /// real type and read back through GetExtension.
    /// </summary>
    [DomainComponent]
    public interface IXFTestCustomerNotes : IXFEntityExtension {
        string Notes { get; set; }
    }

    /// <summary>
    /// Registered on its own in the New-action test, with no extension.
    /// </summary>
    [DomainComponent]
    public interface IXFTestOrder : IXFEntity {
    }

    /// <summary>
    /// Never registered, so any extension on it is refused.
    /// </summary>
    [DomainComponent]
    public interface IXFTestSupplier : IXFEntity {
    }

    /// <summary>
    /// Marked NonPersistentDc; it can be registered, but an extension on it is refused with
    /// InvalidOperationException.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    public interface IXFTestDraft : IXFEntity {
    }

    public class FentaniaXFTests : IDisposable {
        /// <summary>
        /// xUnit creates a new instance for each test and disposes it afterwards, so the static
        /// factory is switched off and emptied after every test.
        /// </summary>
        public void Dispose() {
            EntityFactory.Enabled = false;
            EntityFactory.Instance.Reset();
        }

        /// <summary>As the command runner does: the generated module is added before Setup.</summary>
        static WinApplication SetUp(string name) {
            EntityFactory.Enabled = true;
            var application = new WinApplication();
            application.Modules.Add(new FentaniaXFModule());
            application.Modules.Add(EntityFactory.Instance.CreateEntitiesModule(application));
            // Each test names its own data file in the temp folder, so tests never share a store;
            // "xf-entities" gives xf-entities.xml.
            application.Setup(name, "Data Source=" + Path.Combine(Path.GetTempPath(), name + ".xml"));
            return application;
        }

        /// <summary>No entity registered: the generator still compiles XFAssembly.dll with an empty module.</summary>
        [Fact]
        public void WithNoEntitiesTheGeneratedModuleSetsUp() {
            // Clears registrations left by other tests, so the generated module has no entities at
            // all.
            EntityFactory.Instance.Reset();
            var application = SetUp("xf-empty");
            // The module is matched by its full type name, because its type exists only in the
            // generated assembly.
            Assert.Contains(application.Modules, m => m.GetType().FullName == "Fentania.GeneratedXF.GeneratedXFModule");
            Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XFAssembly.dll")));
        }

        /// <summary>The generated real type stores the entity and its auto-created extension, linked both ways;
        /// FentaniaXFModule's updater links the real class's model node to the entity's.</summary>
        [Fact]
        public void RegisteredEntityGetsAGeneratedRealTypeWithItsExtension() {
            EntityFactory.Instance.Reset();
            EntityFactory.Instance.RegisterEntity<IXFTestCustomer>();
            EntityFactory.Instance.RegisterExtension<IXFTestCustomer, IXFTestCustomerNotes>();
            // A data file left over from an earlier run would hold older customers and make Single
            // below throw.
            File.Delete(Path.Combine(Path.GetTempPath(), "xf-entities.xml"));
            var application = SetUp("xf-entities");

            var realType = typeof(IXFTestCustomer).FindRealEntityType();
            // The generated real type is named after the interface with a leading underscore.
            Assert.Equal("_IXFTestCustomer", realType.Name);
            var boModel = ((IModelApplication)application.Model).BOModel;
            // The real class's model node points, through EntityClass, at the very node of the
            // interface.
            Assert.Same(boModel.GetClass(typeof(IXFTestCustomer)), ((IModelEntityClass)boModel.GetClass(realType)).EntityClass);

            using (var objectSpace = application.CreateObjectSpace()) {
                var customer = objectSpace.CreateEntity<IXFTestCustomer>();
                customer.Name = "Ann";
                var notes = customer.GetExtension<IXFTestCustomerNotes>();
                notes.Notes = "first order";
                // The extension leads back to the same customer instance it was taken from.
                Assert.Same(customer, notes.GetEntity());
                objectSpace.CommitChanges();
            }
            // A second object space reads from the store, so the note must have been persisted and
            // not merely held in memory.
            using (var objectSpace = application.CreateObjectSpace()) {
                var customer = objectSpace.GetEntities<IXFTestCustomer>().Single();
                Assert.Equal("first order", customer.GetExtension<IXFTestCustomerNotes>().Notes);
            }
        }

        /// <summary>EntityFactoryViewController: the New action offers the entity only and creates its real type.</summary>
        [Fact]
        public void NewObjectInAnEntityListCreatesTheRealType() {
            EntityFactory.Instance.Reset();
            EntityFactory.Instance.RegisterEntity<IXFTestOrder>();
            var application = SetUp("xf-new");
            var window = application.CreateWindow(TemplateContext.View, null, true);
            window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(IXFTestOrder), true));
            var newObject = window.GetController<NewObjectViewController>();
            // The New action lists only the entity interface as its item data, not the generated
            // real type.
            Assert.Equal(new object[] { typeof(IXFTestOrder) }, newObject.NewObjectAction.Items.Select(i => i.Data));
            object created = null;
            // The handler is attached before executing, so it captures the object the action
            // creates.
            newObject.ObjectCreated += (sender, e) => created = e.CreatedObject;
            newObject.NewObjectAction.DoExecute(newObject.NewObjectAction.Items.First());
            Assert.IsAssignableFrom(typeof(IXFTestOrder).FindRealEntityType(), created);
        }

        [Fact]
        public void ExtensionsAreRegisteredOnlyForRegisteredEntitiesAndFittingTypes() {
            EntityFactory.Instance.Reset();
            // An extension whose entity is not registered is refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => EntityFactory.Instance.RegisterExtension<IXFTestSupplier, IXFTestCustomerNotes>());
            // The non-generic overload also throws ArgumentException, here with the supplier still
            // unregistered and an entity interface in the extension slot.
            Assert.Throws<ArgumentException>(() => EntityFactory.Instance.RegisterExtension(typeof(IXFTestSupplier), typeof(IXFTestDraft)));
            EntityFactory.Instance.RegisterEntity<IXFTestDraft>();
            // Once the non-persistent draft is registered, an extension on it fails with
            // InvalidOperationException rather than ArgumentException.
            Assert.Throws<InvalidOperationException>(() => EntityFactory.Instance.RegisterExtension(typeof(IXFTestDraft), typeof(IXFTestCustomerNotes)));
        }
    }
}
