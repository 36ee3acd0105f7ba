/*
 * Declares the module that adds DC-based security users and roles to an XAF application. The
 * constructor declares the required modules. Setup(XafApplication) hooks SettingUp to initialize
 * the security manager, except in a shared application. Setup(ApplicationModulesManager) registers
 * the user and role with EntityFactory, and four permission interfaces with XafTypesInfo under
 * fixed entity names. The module also exports the user and role types, supplies a database updater
 * and lists the permission-matrix controllers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Updating;
using DevExpress.Utils;
using Fentania.DC;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Utils;
using Fentania.XF;
using Fentania.Security.DC.PermissionMatrix;

namespace Fentania.Security.DC
{
    [ToolboxBitmap(typeof(FentaniaSecurityDCModule), "Resources.FentaniaSecurity.ico")]
    [ToolboxTabName("Fentania 14.2.507: Modules")]
    public sealed partial class FentaniaSecurityDCModule : ModuleBase
    {
        /// <summary>
        /// InitializeComponent adds FentaniaXFModule and FentaniaSecurityModule to
        /// RequiredModuleTypes, which declares them as dependencies of this module.
        /// </summary>
        public FentaniaSecurityDCModule()
        {
            InitializeComponent();
        }

        public override void Setup(XafApplication application)
        {
            base.Setup(application);
            // Initialization is deferred to the SettingUp event instead of running now. A shared
            // application returns early, so the security manager is initialized only for
            // non-shared applications.
            application.SettingUp += delegate(object sender, SetupEventArgs args) {
                // initialize FentaniaSecurityManager
                if(application.IsSharedApplication()) {
                    return;
                }
                DCFentaniaSecurityManager.InitializeFentaniaSecurityManager();
            };
        }

        public override void Setup(ApplicationModulesManager moduleManager)
        {
            base.Setup(moduleManager);

            // User and role go through EntityFactory, while the permission objects below are
            // registered directly with XafTypesInfo, each under an explicit entity name.
            EntityFactory.Instance.RegisterEntity<IDCSecuritySystemRole>();
            EntityFactory.Instance.RegisterEntity<IDCSecuritySystemUser>();
            
            XafTypesInfo.Instance.RegisterEntity<IDCSecuritySystemMemberPermissionsObject>("DCSecuritySystemMemberPermissionsObject");
            XafTypesInfo.Instance.RegisterEntity<IDCSecuritySystemObjectPermissionsObject>("DCSecuritySystemObjectPermissionsObject");
            XafTypesInfo.Instance.RegisterEntity<IDCSecuritySystemTypePermissionObject>("DCSecuritySystemTypePermissionObject");
            XafTypesInfo.Instance.RegisterEntity<IDCSecuritySystemActionOperationPermissionObject>("DCSecuritySystemActionOperationPermissionObject");
        }

        /// <summary>
        /// Only the user and role interfaces are exported. The permission entities registered in
        /// Setup are not listed here.
        /// </summary>
        protected override IEnumerable<Type> GetDeclaredExportedTypes(){
            return new Type[] { typeof(IDCSecuritySystemUser), typeof(IDCSecuritySystemRole) };
        }
        /// <summary>
        /// Returns a single updater, built over the given object space and the version read from
        /// the database.
        /// </summary>
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            return new[] { new DCFentaniaSecurityUpdater(objectSpace, versionFromDB) };
        }
        /// <summary>
        /// Six controllers are registered: list-view processing and grant/deny for the type and
        /// action matrices, plus the two link/unlink controllers for member and object permissions.
        /// </summary>
        protected override IEnumerable<Type> GetDeclaredControllerTypes() {
            List<Type> types = new List<Type>();
            // PermissionMatrix.Controllers
            types.Add(typeof(DCListViewProcessMatrixTypePermissionObjectController));
            types.Add(typeof(Fentania.Security.DC.PermissionMatrix.DCPermissionMatrixGrantDenyController));
            types.Add(typeof(DCMembersPermissionMatrixDisableLinkUnlinkController));
            types.Add(typeof(DCObjectsPermissionMatrixDisableLinkUnlinkController));
            types.Add(typeof(DCListViewProcessMatrixActionPermissionObjectController));
            types.Add(typeof(DCActionPermissionMatrixGrantDenyController));
            return types;
        }

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose call, not on the finalizer
        /// path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // FentaniaSecurityDCModule
            // 
            this.RequiredModuleTypes.Add(typeof(FentaniaXFModule));
            this.RequiredModuleTypes.Add(typeof(FentaniaSecurityModule));
        }
        #endregion
    }
}
