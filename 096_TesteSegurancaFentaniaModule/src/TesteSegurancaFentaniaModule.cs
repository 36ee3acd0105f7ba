/*
 * Defines the application module: it names the modules it depends on, registers the product and
 * category interfaces as entities, merges the user extension into the security user, and supplies
 * the database updater that seeds the admin role and user. The framework calls these hooks, and in
 * each Setup override the registrations run before the base call, so they are in place when the
 * base setup proceeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;

namespace TesteSegurancaFentania.Module {
    // For more typical usage scenarios, be sure to check out https://documentation.devexpress.com/eXpressAppFramework/clsDevExpressExpressAppModuleBasetopic.aspx.
    public sealed class TesteSegurancaFentaniaModule : ModuleBase {
        IContainer components = null;

        public TesteSegurancaFentaniaModule() {
            InitializeComponent();
        }
        /// <summary>
        /// Returns a new single-element array holding one Updater bound to the given object space
        /// and stored database version.
        /// </summary>
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            ModuleUpdater updater = new DatabaseUpdate.Updater(objectSpace, versionFromDB);
            return new ModuleUpdater[] { updater };
        }
        public override void Setup(XafApplication application) {
            // The first argument is the entity name under which the interface is registered.
            DevExpress.ExpressApp.XafTypesInfo.Instance.RegisterEntity("Produto", typeof(TesteSegurancaFentania.Module.BusinessObjects.IProduto));
            DevExpress.ExpressApp.XafTypesInfo.Instance.RegisterEntity("Categoria", typeof(TesteSegurancaFentania.Module.BusinessObjects.ICategoria));

            base.Setup(application);
        }
        public override void Setup(ApplicationModulesManager moduleManager) {
            // Merges the IDCUser members, such as Departamento, into the Fentania security user. It
            // runs before base.Setup so the extended user type exists when the modules are set up.
            Fentania.EntityFactory.Instance.RegisterExtension(typeof(Fentania.Security.DC.IDCSecuritySystemUser), typeof(TesteSegurancaFentania.Module.Security.IDCUser), null, null, DevExpress.Persistent.Base.ExpandObjectMembers.Always, true);

            base.Setup(moduleManager);
        }
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.SystemModule.SystemModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.Arms.FentaniaArmsModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.Security.FentaniaSecurityModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.FentaniaModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.Security.DC.FentaniaSecurityDCModule));
        }
    }
}
