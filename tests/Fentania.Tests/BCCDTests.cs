/*
 * Integration tests for the common-data module, each run against a fresh file store. Every test
 * calls Start, which turns the process-wide entity factory on, builds a Windows application with
 * security, common data and generated entity modules, creates a user, runs the database updater
 * and logs that user on. Dispose undoes the static state afterwards: it turns the factory off and
 * resets it, disposes and clears the static settings accessor, and deletes the store file. The
 * tests create currencies, rates, units, products and contracts through object spaces. They check
 * the conversion utilities, validation on Save from a detail view, the unit link and unlink
 * actions, and view captions.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win;
using DevExpress.Persistent.Validation;
using Fentania.BC.CD;
using Fentania.BC.CD.ITM;
using Fentania.BC.Settings;
using Fentania.Security;
using Fentania.Security.Strategy;
using Xunit;

namespace Fentania.Tests {
    /// <summary>
    /// xUnit makes a new instance for each test method and disposes it after that test, so each
    /// test gets its own store file name and its own cleanup.
    /// </summary>
    public class BCCDTests : IDisposable {
        /// <summary>
        /// The GUID in "N" form keeps test instances from sharing a store; Start passes this path
        /// as the data source of the connection string.
        /// </summary>
        readonly string file = Path.Combine(Path.GetTempPath(), "fentania-bccd-" + Guid.NewGuid().ToString("N") + ".xml");
        /// <summary>
        /// Base date of the rate tests. Rates are stored on it and two days later, and conversions
        /// are asked for on the days around them.
        /// </summary>
        readonly DateTime day = new DateTime(2024, 3, 1);

        public void Dispose() {
#pragma warning disable 618
            EntityFactory.Enabled = false;
#pragma warning restore 618
            // Reset drops the entity registrations this test's modules made.
            EntityFactory.Instance.Reset();
            // Logon installs a settings accessor into a static slot; disposing it and clearing the
            // slot lets the next test's logon start from none. The null check covers a test that
            // failed before logon.
            if (SettingsAccessor.Instance != null) SettingsAccessor.Instance.Dispose();
            SettingsAccessor.Instance = null;
            // File.Delete does not throw when the file is absent, so cleanup also works when
            // nothing was written.
            File.Delete(file);
        }

        /// <summary>As 028 sets it up: the entity factory on, the generated entities module, the common data module
        /// with what it requires, role-based security; "ann" logs on after the update.</summary>
        WinApplication Start() {
#pragma warning disable 618
            EntityFactory.Enabled = true;
#pragma warning restore 618
            // The factory is process-wide: entities other applications registered would be generated here too.
            EntityFactory.Instance.Reset();
            // Modules are added before the entities module is built, so CreateEntitiesModule is
            // called after the other two are already in the list.
            var application = new WinApplication();
            application.Modules.Add(new FentaniaSecurityModule());
            application.Modules.Add(new FentaniaBCCDModule());
            application.Modules.Add(EntityFactory.Instance.CreateEntitiesModule(application));
            // The logon parameters cast after the update come from this authentication.
            application.Security = new SecurityStrategyComplex(typeof(SecuritySystemUser), typeof(FentaniaSecuritySystemRole), new FentaniaAuthentication());
            application.Setup("BCCD", "Data Source=" + file);
            // The user is committed before the updater runs and before logon, so the logon that
            // follows can find it.
            using (var objectSpace = application.CreateObjectSpace()) {
                var user = objectSpace.CreateObject<SecuritySystemUser>();
                user.UserName = "ann";
                user.SetPassword("secret");
                objectSpace.CommitChanges();
            }
            application.CreateDatabaseUpdater(application.ObjectSpaceProvider).Update();
            // The cast needs the authentication's parameters to be
            // FentaniaAuthenticationLogonParameters; otherwise the test stops here with an
            // InvalidCastException.
            var parameters = (FentaniaAuthenticationLogonParameters)SecuritySystem.LogonParameters;
            parameters.UserName = "ann";
            parameters.Password = "secret";
            // Logon(null) uses the parameters filled in just above, with no logon window shown.
            application.Logon(null);
            return application;
        }

        /// <summary>
        /// Reads the root settings of whichever accessor is installed, so it is usable only after
        /// Start's logon. The cast throws if the root settings are of another type.
        /// </summary>
        static FentaniaCommonData CommonData {
            get { return ((FentaniaCommonDataSettingsExtender)SettingsAccessor.Instance.GetRootSettings()).FentaniaCommonData; }
        }

        /// <summary>
        /// Creates an uncommitted currency whose code is also its name; the caller commits.
        /// </summary>
        static Currency NewCurrency(IObjectSpace objectSpace, string code) {
            var currency = objectSpace.CreateObject<Currency>();
            currency.Code = code;
            currency.Name = code;
            return currency;
        }

        /// <summary>
        /// Creates an uncommitted rate from source to target on a date. Value counts target units
        /// per source unit: at 80, 2 USD give 160 RUB.
        /// </summary>
        static CurrencyConversion NewRate(IObjectSpace objectSpace, Currency source, Currency target, DateTime date, decimal value) {
            var rate = objectSpace.CreateObject<CurrencyConversion>();
            rate.Source = source;
            rate.Target = target;
            rate.RateDate = date;
            rate.Value = value;
            return rate;
        }

        /// <summary>Logon puts the common data accessor in place: its defaults reach new countries.</summary>
        [Fact]
        public void LogonSwapsInTheCommonDataSettingsAccessor() {
            // The returned application is not kept; the accessor carries its own reference to it.
            Start();
            Assert.IsType<CommonDataSettingsAccessor>(SettingsAccessor.Instance);
            Assert.True(CommonData.UseUniqueDateConversion.Value);
            using (var objectSpace = SettingsAccessor.Instance.Application.CreateObjectSpace()) {
                var country = objectSpace.CreateObject<Country>();
                // The address format is a default that a new country takes without the test
                // setting it.
                Assert.Equal("{0:PostZip}, {0:Country.Name}, {0:Region.Name}, {0:City.Name}, {0:Address1}, {0:Address2}", country.AddressFormat);
            }
        }

        /// <summary>The registered entities are stored; a rate converts both ways, and a missing currency means the national one.</summary>
        [Fact]
        public void CurrencyConversionUsesTheLatestEarlierRateInEitherDirection() {
            var application = Start();
            using (var objectSpace = application.CreateObjectSpace()) {
                var rub = NewCurrency(objectSpace, "RUB");
                var usd = NewCurrency(objectSpace, "USD");
                // Defaults of a new currency: face value 1 and precision 2.
                Assert.Equal(1, usd.FaceValue);
                Assert.Equal(2, usd.Precision);
                // USD to RUB at 80 on the base day and at 90 two days later.
                NewRate(objectSpace, usd, rub, day, 80m);
                NewRate(objectSpace, usd, rub, day.AddDays(2), 90m);
                objectSpace.CommitChanges();
            }
            // This object space is left open, so the later conversions read through it.
            var os = application.CreateObjectSpace();
            var rubles = os.FindObject<Currency>(CriteriaOperator.Parse("Code = 'RUB'"));
            var dollars = os.FindObject<Currency>(CriteriaOperator.Parse("Code = 'USD'"));
            // On the day after the first rate, the 80 rate is the latest one before the date: 2 ×
            // 80 = 160.
            Assert.Equal(160m, CurrencyConversionUtility.Convert(dollars, 2m, rubles, day.AddDays(1)));
            // Asked the other way, the same rate divides: 160 / 80 = 2.
            Assert.Equal(2m, CurrencyConversionUtility.Convert(rubles, 160m, dollars, day.AddDays(1)));

            CommonData.NationalCurrency.Value = rubles;
            // A null target means the national currency set just above. Three days on, the 90 rate
            // is in force: 10 × 90 = 900.
            Assert.Equal(900m, CurrencyConversionUtility.Convert(dollars, 10m, null, day.AddDays(3)));
            // The result of 5 matches 400 / 80, using the rate in force on the day after the first
            // rate.
            Assert.Equal(5m, CurrencyConversionUtility.GetValueInCurrency(0m, 400m, dollars, dollars, day.AddDays(1)));
        }

        /// <summary>No rate for the pair, or none before the date, gives -1; a second rate on the same date is refused.</summary>
        [Fact]
        public void CurrencyConversionErrorPaths() {
            var application = Start();
            // The object space is kept, not disposed, so the second rate later goes into the same
            // space as the first.
            var objectSpace = application.CreateObjectSpace();
            var eur = NewCurrency(objectSpace, "EUR");
            var gbp = NewCurrency(objectSpace, "GBP");
            var chf = NewCurrency(objectSpace, "CHF");
            NewRate(objectSpace, eur, gbp, day, 0.8m);
            objectSpace.CommitChanges();
            // No rate exists between EUR and CHF in either direction.
            Assert.Equal(-1m, CurrencyConversionUtility.Convert(eur, 1m, chf, day.AddDays(1)));
            // The only rate is dated on the asked day itself, and that is not counted as earlier.
            Assert.Equal(-1m, CurrencyConversionUtility.Convert(eur, 1m, gbp, day));
            // A null target with no national currency set in this store finds no rate.
            Assert.Equal(-1m, CurrencyConversionUtility.Convert(eur, 1m, null, day.AddDays(1)));

            // This rate is for another pair (GBP to CHF), yet its date alone matches the stored
            // rate, and the commit is refused.
            NewRate(objectSpace, gbp, chf, day, 1.1m);
            Assert.Throws<ValidationException>(() => objectSpace.CommitChanges());
        }

        // Save pressed on the object's detail view.
        static void SaveInView(XafApplication application, IObjectSpace objectSpace, object obj) {
            // The window creates and activates the view's controllers, ModificationsController
            // among them, which the Save action belongs to.
            var window = application.CreateWindow(TemplateContext.View, null, true);
            window.SetView(application.CreateDetailView(objectSpace, obj, true));
            // DoExecute runs the action as a press would. A failed Save rule comes back as a
            // ValidationException thrown from this call.
            window.GetController<ModificationsController>().SaveAction.DoExecute();
        }

        /// <summary>A mail address that is not one breaks its pattern rule on Save and nothing is stored; a good one is saved.</summary>
        [Fact]
        public void MailAddressMustMatchItsPatternOnSave() {
            var application = Start();
            var objectSpace = application.CreateObjectSpace();
            var mail = objectSpace.CreateObject<Mail>();
            mail.Name = "Work";
            mail.MailAddress = "not an address";
            Assert.Contains("\"MailAddress\" does not match", Assert.Throws<ValidationException>(() => SaveInView(application, objectSpace, mail)).Message);
            // A new object space reads only what was committed, so an empty result shows the
            // failed Save stored nothing.
            Assert.Empty(application.CreateObjectSpace().GetObjects<Mail>());
            // The same object and space are reused after the failure; the corrected value then
            // saves.
            mail.MailAddress = "ann@example.com";
            SaveInView(application, objectSpace, mail);
            Assert.Equal("ann@example.com", application.CreateObjectSpace().GetObjects<Mail>().Single().MailAddress);
        }

        /// <summary>A rate with no Rate Date is refused on Save: an empty date breaks the required rule.</summary>
        [Fact]
        public void CurrencyConversionWithoutRateDateIsRefusedOnSave() {
            var application = Start();
            var objectSpace = application.CreateObjectSpace();
            // DateTime.MinValue counts as an empty date for the required rule.
            var rate = NewRate(objectSpace, NewCurrency(objectSpace, "EUR"), NewCurrency(objectSpace, "GBP"), DateTime.MinValue, 0.8m);
            Assert.Contains("\"RateDate\" must not be empty.", Assert.Throws<ValidationException>(() => SaveInView(application, objectSpace, rate)).Message);
            Assert.Empty(application.CreateObjectSpace().GetObjects<CurrencyConversion>());
        }

        /// <summary>
        /// Creates an uncommitted unit in a group; the group may be null, as the error test uses.
        /// </summary>
        static UOM NewUnit(IObjectSpace objectSpace, GroupUOM group, string code) {
            var unit = objectSpace.CreateObject<UOM>();
            unit.Code = code;
            unit.Name = code;
            unit.Group = group;
            return unit;
        }

        /// <summary>
        /// Without UOMObject set, a rate belongs to the unit itself; Rate is base units per this
        /// unit, and Precision the digits it is rounded to.
        /// </summary>
        static UOMConversion NewUnitRate(IObjectSpace objectSpace, UOM unit, decimal rate, int precision) {
            var conversion = objectSpace.CreateObject<UOMConversion>();
            conversion.SourceUOM = unit;
            conversion.Rate = rate;
            conversion.Precision = precision;
            return conversion;
        }

        /// <summary>A group's base unit: quantities go through it both ways, rounded to each rate's precision.</summary>
        [Fact]
        public void UnitConversionGoesThroughTheGroupsBaseUnit() {
            var application = Start();
            var objectSpace = application.CreateObjectSpace();
            var mass = objectSpace.CreateObject<GroupUOM>();
            var kg = NewUnit(objectSpace, mass, "kg");
            var g = NewUnit(objectSpace, mass, "g");
            var t = NewUnit(objectSpace, mass, "t");
            mass.BaseUOM = kg;
            // The results below match the gram's rate rounded to three places, 0.001. That means
            // 1500 g give 1.5 kg, not the 1.65 the unrounded rate would give.
            NewUnitRate(objectSpace, g, 0.0011m, 3);
            NewUnitRate(objectSpace, t, 1000m, 0);
            objectSpace.CommitChanges();

            Assert.Equal(1.5m, UOMConversionUtility.Convert(null, g, 1500m));
            // Converting the base unit to itself returns the quantity unchanged.
            Assert.Equal(3m, UOMConversionUtility.Convert(null, kg, 3m));
            // The gram's rate is cached by now; a tonne still gives a million grams.
            Assert.Equal(1000000m, UOMConversionUtility.Convert(null, t, 1m, g));
            // Base to gram divides by the rounded rate: 3 / 0.001 = 3000.
            Assert.Equal(3000m, UOMConversionUtility.Convert(null, kg, 3m, g));

            var product = objectSpace.CreateObject<Product>();
            product.BaseUOM = kg;
            // Setting UOMObject ties this tonne rate to the product rather than to the group.
            NewUnitRate(objectSpace, t, 1000m, 0).UOMObject = product;
            objectSpace.CommitChanges();
            // 2 t × 1000 = 2000 kg through the product's own rate.
            Assert.Equal(2000m, product.ToBaseUOM(t, 2m));
        }

        /// <summary>Two products with their own rates for the same unit each convert at their own rate.</summary>
        [Fact]
        public void EachProductConvertsAtItsOwnRate() {
            var application = Start();
            var objectSpace = application.CreateObjectSpace();
            var mass = objectSpace.CreateObject<GroupUOM>();
            var kg = NewUnit(objectSpace, mass, "kg");
            mass.BaseUOM = kg;
            // The box is in a separate group with no base unit; only product rates cover it.
            var box = NewUnit(objectSpace, objectSpace.CreateObject<GroupUOM>(), "box");
            // ToList creates both products and their rates now, before the commit. A lazy Select
            // would create them only when the assert enumerates it, after the commit.
            var products = new[] { 2.5m, 10m }.Select(rate => {
                var product = objectSpace.CreateObject<Product>();
                product.BaseUOM = kg;
                NewUnitRate(objectSpace, box, rate, 1).UOMObject = product;
                return product;
            }).ToList();
            objectSpace.CommitChanges();
            // 10 boxes × 2.5 = 25 kg and × 10 = 100 kg.
            Assert.Equal(new[] { 25m, 100m }, products.Select(p => p.ToBaseUOM(box, 10m)));
        }

        /// <summary>A unit's rate without an item is its group's, also where an item's own rate for the unit was stored
        /// first (as Add UOM stores it while the group has no rate yet).</summary>
        [Fact]
        public void AUnitConvertsWithoutAnItemAtItsGroupsRate() {
            var application = Start();
            var objectSpace = application.CreateObjectSpace();
            var packs = objectSpace.CreateObject<GroupUOM>();
            var crate = NewUnit(objectSpace, packs, "crate");
            var skid = NewUnit(objectSpace, packs, "skid");
            packs.BaseUOM = crate;
            var product = objectSpace.CreateObject<Product>();
            // The product's base unit sits in a third group, apart from the skid's.
            product.BaseUOM = NewUnit(objectSpace, objectSpace.CreateObject<GroupUOM>(), "lb");
            // The product's own rate of -1 is created before the group rate of 40.
            NewUnitRate(objectSpace, skid, -1m, 0).UOMObject = product;
            NewUnitRate(objectSpace, skid, 40m, 0);
            objectSpace.CommitChanges();
            // 2 × 40 = 80, so the item's -1 is not taken when no item is passed.
            Assert.Equal(80m, UOMConversionUtility.Convert(null, skid, 2m));
            // The crate is the group's base unit, so the result is the same.
            Assert.Equal(80m, UOMConversionUtility.Convert(null, skid, 2m, crate));
        }

        /// <summary>No rate for the unit gives -1; a unit without a group, or a group without a base unit, is refused.</summary>
        [Fact]
        public void UnitConversionErrorPaths() {
            var application = Start();
            var objectSpace = application.CreateObjectSpace();
            var length = objectSpace.CreateObject<GroupUOM>();
            var m = NewUnit(objectSpace, length, "m");
            var cm = NewUnit(objectSpace, length, "cm");
            length.BaseUOM = m;
            // The cm unit has no rate at all.
            objectSpace.CommitChanges();
            Assert.Equal(-1m, UOMConversionUtility.Convert(null, cm, 1m));
            Assert.Equal(-1m, UOMConversionUtility.Convert(null, cm, 1m, m));
            // A unit with a null group throws rather than returning -1; neither unit here is
            // committed.
            Assert.Throws<ArgumentNullException>(() => UOMConversionUtility.Convert(null, NewUnit(objectSpace, null, "x"), 1m));
            Assert.Throws<ArgumentNullException>(() => UOMConversionUtility.Convert(null, NewUnit(objectSpace, objectSpace.CreateObject<GroupUOM>(), "y"), 1m));
        }

        /// <summary>The product's detail view with its nested unit list, in a window as the program shows it.</summary>
        static ListPropertyEditor ShowProduct(XafApplication application, IObjectSpace objectSpace, Product product) {
            var window = application.CreateWindow(TemplateContext.View, null, true);
            var detailView = application.CreateDetailView(objectSpace, product, true);
            window.SetView(detailView);
            // Controls are created before the list property editor's nested list view and frame
            // are read.
            detailView.CreateControls();
            // Single throws unless exactly one list editor shows AvailableUOMs.
            return detailView.GetItems<ListPropertyEditor>().Single(e => e.PropertyName == "AvailableUOMs");
        }

        /// <summary>AddUOM links another group to the product at the entered rate, its other units scaled by their
        /// group rates; RemoveUOM unlinks the selected units. A new product, with no base unit yet, shows no units.</summary>
        [Fact]
        public void AddUOMAndRemoveUOMLinkAndUnlinkAGroupOfUnits() {
            var application = Start();
            var newSpace = application.CreateObjectSpace();
            // A new product with no base unit gives an empty nested list.
            Assert.Empty(ShowProduct(application, newSpace, newSpace.CreateObject<Product>()).ListView.CollectionSource.List);
            var objectSpace = application.CreateObjectSpace();
            var mass = objectSpace.CreateObject<GroupUOM>();
            var kg = NewUnit(objectSpace, mass, "kg");
            mass.BaseUOM = kg;
            var packs = objectSpace.CreateObject<GroupUOM>();
            var box = NewUnit(objectSpace, packs, "box");
            var pallet = NewUnit(objectSpace, packs, "pallet");
            packs.BaseUOM = box;
            // A pallet is 40 boxes, as a rate of the group.
            NewUnitRate(objectSpace, pallet, 40m, 0);
            var product = objectSpace.CreateObject<Product>();
            product.BaseUOM = kg;
            objectSpace.CommitChanges();

            var units = ShowProduct(application, objectSpace, product);
            // The controller comes from the nested list's frame, not from the product window.
            var controller = units.Frame.GetController<LinkUnlinkUOMViewController>();
            var addUOM = (PopupWindowShowAction)controller.Actions["AddUOM"];
            addUOM.ShowPopupWindow();
            // The popup is taken as the last window the show-view strategy holds.
            var popup = application.ShowViewStrategy.Windows.Last();
            var helper = (AddUOMHelper)popup.View.CurrentObject;
            // The helper lives in the popup's own object space, so the group is fetched into that
            // space first.
            helper.UOM = popup.View.ObjectSpace.GetObject(packs);
            // 2.5 kg per box, rounded to 1 digit.
            helper.Rate = 2.5m;
            helper.Round = 1;
            // Accepting the dialog is what performs the link.
            popup.GetController<DialogController>().AcceptAction.DoExecute();

            Assert.Equal(new[] { "box", "kg", "pallet" }, product.AvailableUOMs.Select(u => u.Code).OrderBy(c => c));
            // 10 boxes × 2.5 = 25 kg.
            Assert.Equal(25m, product.ToBaseUOM(box, 10m));
            // The pallet's group rate of 40 is scaled by the entered rate: 1 × 40 × 2.5 = 100 kg.
            Assert.Equal(100m, product.ToBaseUOM(pallet, 1m));

            // The product is shown again to get a fresh nested list to select in.
            units = ShowProduct(application, objectSpace, product);
            units.ListView.SetSelectedObjects(new object[] { box, pallet });
            ((SimpleAction)units.Frame.GetController<LinkUnlinkUOMViewController>().Actions["RemoveUOM"]).DoExecute();
            // The filter compares the stored key as a string, so the product's key is turned into
            // a string as well.
            Assert.Empty(objectSpace.GetObjects<UOMConversion>(CriteriaOperator.Parse("UOMObjectKey = ?", objectSpace.GetKeyValueAsString(product))));
            Assert.Equal(new[] { "kg" }, product.AvailableUOMs.Select(u => u.Code));
        }

        /// <summary>On a product's detail view, changing the base unit makes the save actions ask first; leaving the view
        /// puts their messages back.</summary>
        [Fact]
        public void ChangingTheBaseUnitMakesSavingAskForConfirmation() {
            var application = Start();
            var objectSpace = application.CreateObjectSpace();
            var mass = objectSpace.CreateObject<GroupUOM>();
            var kg = NewUnit(objectSpace, mass, "kg");
            var g = NewUnit(objectSpace, mass, "g");
            mass.BaseUOM = kg;
            var product = objectSpace.CreateObject<Product>();
            product.BaseUOM = kg;
            objectSpace.CommitChanges();

            var window = application.CreateWindow(TemplateContext.View, null, true);
            window.SetView(application.CreateDetailView(objectSpace, product, true));
            var save = window.GetController<ModificationsController>();
            // The controller is active on a product's detail view before anything changes.
            Assert.True(window.GetController<UOMObjectViewController>().Active);
            Assert.Null(save.SaveAction.ConfirmationMessage);
            // Changing the base unit sets the confirmation message on the save actions.
            product.BaseUOM = g;
            Assert.Equal("Base UOM Property Changed", save.SaveAction.ConfirmationMessage);
            Assert.Equal("Base UOM Property Changed", save.SaveAndCloseAction.ConfirmationMessage);
            // Switching the window to a unit's view puts the messages back; SaveAndNew is checked
            // here as one of those actions.
            window.SetView(application.CreateDetailView(objectSpace, kg, true));
            Assert.Null(save.SaveAndNewAction.ConfirmationMessage);
        }

        /// <summary>A contract's detail view names its own company and partner items by the roles of its kind.</summary>
        [Fact]
        public void ContractDetailViewTakesItsCaptionsFromTheContractKind() {
            var application = Start();
            var objectSpace = application.CreateObjectSpace();
            // The Relation types are fully qualified because their namespace is not imported.
            var kind = objectSpace.CreateObject<Fentania.BC.CD.Relation.ContractKind>();
            kind.RoleOwnCompany = "Seller";
            var contract = objectSpace.CreateObject<Fentania.BC.CD.Relation.Contract>();
            contract.ContractType = kind;

            var window = application.CreateWindow(TemplateContext.View, null, true);
            var view = application.CreateDetailView(objectSpace, contract, true);
            window.SetView(view);
            view.CreateControls();
            // The own-company item takes its caption from the kind's RoleOwnCompany.
            Assert.Equal("Seller", view.Items.Single(i => i.Id == "Own").Caption);
            // The partner item, whose role the test leaves unset, shows a caption equal to its id.
            Assert.Equal("Partnet", view.Items.Single(i => i.Id == "Partnet").Caption);
        }
    }
}
