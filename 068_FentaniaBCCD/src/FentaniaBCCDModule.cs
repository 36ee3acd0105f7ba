/*
 * Declares the XAF module for the common-data business objects. Its constructor lists the modules
 * that must load first. Setup hooks the logon event and, when the entity factory is enabled,
 * registers the module's domain components. At logon it installs the settings accessor for the
 * current user, which CountryLogic reads when a country is created. The module also registers one
 * model extender for those settings and returns its database updater.
 */
using System.Drawing;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Utils;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.Validation;
using DevExpress.ExpressApp.ConditionalAppearance;
using Fentania.BC.Entities;
using Fentania.BC.Settings;

namespace Fentania.BC.CD
{
    // For more typical usage scenarios, be sure to check out http://documentation.devexpress.com/#Xaf/clsDevExpressExpressAppModuleBasetopic.
    [ToolboxBitmap(typeof(FentaniaBCCDModule), "Bitmaps256.BC_CD.ico")]
    [ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaBCCDModule : ModuleBase
	{
        // Định nghĩa các namespace cho các nhóm lớp (định nghĩa DC).
        // Namespace chứa các lớp này.
        public const string EntityNamespace = "CD";

        private IContainer components;

        #region Constructor and Destructor

        /// <summary>
        /// The constructor only fills RequiredModuleTypes, through InitializeComponent.
        /// </summary>
        public FentaniaBCCDModule()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Modules listed here are loaded before this one. CountryLogic reads settings through
        /// FentaniaBCSettingsModule, so dropping that entry breaks it.
        /// </summary>
        private void InitializeComponent()
        {
            // Các modul cần được thiết lập trước khi load module "FentaniaBCCDModule".
            this.RequiredModuleTypes.Add(typeof(FentaniaBCModule));
            this.RequiredModuleTypes.Add(typeof(ValidationModule));
            this.RequiredModuleTypes.Add(typeof(ConditionalAppearanceModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.BC.Settings.FentaniaBCSettingsModule));
        }
        #endregion Constructor and Destructor

        #region Setup-Cleanup

        public override void Setup(XafApplication application)
        {
            // Subscribed here so the settings accessor is created once a user has logged on.
            application.LoggedOn += application_LoggedOn;
            // Base setup runs after the handler is attached and before entity registration.
            base.Setup(application);
            // Manage various aspects of the application UI and behavior at the module level.
            if (EntityFactory.Enabled)
            {
                // Registration happens only when EntityFactory.Enabled is true; otherwise this
                // module registers none of these interfaces.
                RegisterDC();
            }
        }

        private void application_LoggedOn(object sender, LogonEventArgs e)
        {
            XafApplication application = sender as XafApplication;
            // Only an XafApplication sender can build the settings accessor, so any other sender
            // is ignored.
            if (application == null) { return; }

            // The static accessor is reassigned on every logon, so each logon gets a new instance
            // tied to this application.
            SettingsAccessor.Instance = new CommonDataSettingsAccessor(application);
            // The current slice comes from the new accessor for SecuritySystem.CurrentUser, so
            // this line must follow the assignment above.
            SettingsAccessor.Instance.CurrentSlice = SettingsAccessor.Instance.GetSlice(SecuritySystem.CurrentUser);
        }

        public override System.Collections.Generic.IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, System.Version versionFromDB)
        {
            // Returns exactly one updater, built with the version stored in the database.
            return new ModuleUpdater[] { new DatabaseUpdate.Updater(objectSpace, versionFromDB) };
        }

        #endregion Setup-Cleanup

        #region ExtendModelInterfaces
        public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders)
        {
            base.ExtendModelInterfaces(extenders);

            // CountryLogic casts the root settings to FentaniaCommonDataSettingsExtender to read
            // DefaultAddressFormat, so this extender must stay registered.
            extenders.Add<IModelBCSettings, FentaniaCommonDataSettingsExtender>();
        }

        #endregion ExtendModelInterfaces

        #region RegisterEntity

        // Đăng ký các đối tượng của module Common Data.
        public static void RegisterDC() // Registers Application Model Artifacts
        {
            // BC: Bussiness Common.
            XafTypesInfo.Instance.RegisterEntity<City>(EntityNamespace, true, null);
            // Each call registers the interface under the namespace held in EntityNamespace. The
            // second argument varies: AddressInfo and the contact types pass false.
            XafTypesInfo.Instance.RegisterEntity<Country>(EntityNamespace, true, null);
            XafTypesInfo.Instance.RegisterEntity<Region>(EntityNamespace, true, null);
            XafTypesInfo.Instance.RegisterEntity<AddressInfo>(EntityNamespace, false, null);
            // ContactsSupport is registered as a shared part rather than as an entity, as a part
            // that other entities can include.
            XafTypesInfo.Instance.RegisterSharedPart(typeof(ContactsSupport));  // ContactsSupport
            XafTypesInfo.Instance.RegisterEntity<ContactInfo>(EntityNamespace, false, null);
            XafTypesInfo.Instance.RegisterEntity<Mail>(EntityNamespace, false, null);
            XafTypesInfo.Instance.RegisterEntity<Phone>(EntityNamespace, false, null);
            XafTypesInfo.Instance.RegisterEntity<Post>(EntityNamespace, false, null);
            XafTypesInfo.Instance.RegisterEntity<Social>(EntityNamespace, false, null);
            XafTypesInfo.Instance.RegisterEntity<Subdivision>(EntityNamespace, true, null);
            XafTypesInfo.Instance.RegisterEntity<Department>(EntityNamespace, true, null);
            XafTypesInfo.Instance.RegisterEntity<Employee>(EntityNamespace, true, null);
            XafTypesInfo.Instance.RegisterEntity<Person>(EntityNamespace, true, null);

            // BC.Inventory.
            XafTypesInfo.Instance.RegisterEntity<ITM.Product>(EntityNamespace, true, null);
            // Inventory types live in the ITM sub-namespace but are registered under the same
            // EntityNamespace value.
            XafTypesInfo.Instance.RegisterEntity<ITM.GroupProduct>(EntityNamespace, true, null);

            // BC.Relation.
            XafTypesInfo.Instance.RegisterEntity<Relation.Bank>(EntityNamespace, true, null);
            // Relation types likewise use the same EntityNamespace value as the rest.
            XafTypesInfo.Instance.RegisterEntity<Relation.BankAccount>(EntityNamespace, true, null);
            XafTypesInfo.Instance.RegisterEntity<Relation.Partner>(EntityNamespace, true, null);
            XafTypesInfo.Instance.RegisterEntity<Relation.PartnerGroup>(EntityNamespace, true, null);
            XafTypesInfo.Instance.RegisterEntity<Currency>(EntityNamespace, true, null);
            XafTypesInfo.Instance.RegisterEntity<CurrencyConversion>(EntityNamespace, true, null);
            XafTypesInfo.Instance.RegisterEntity<Relation.Contract>(EntityNamespace, true, null);
            XafTypesInfo.Instance.RegisterEntity<Relation.ProductContract>(EntityNamespace, true, null);
            XafTypesInfo.Instance.RegisterEntity<Relation.ContractKind>(EntityNamespace, true, null);
            XafTypesInfo.Instance.RegisterEntity<Relation.ContractProductLine>(EntityNamespace, true, null);
            XafTypesInfo.Instance.RegisterEntity<Relation.ContractStepLine>(EntityNamespace, true, null);

            // Unit-of-measure types, including UOMConversion, whose logic resolves objects from a
            // stored key and type.
            XafTypesInfo.Instance.RegisterEntity<ITM.UOM>(EntityNamespace, true, null);
            XafTypesInfo.Instance.RegisterEntity<ITM.GroupUOM>(EntityNamespace, true, null);
            XafTypesInfo.Instance.RegisterEntity<ITM.UOMConversion>(EntityNamespace, true, null);
        }
        #endregion
    }
}
