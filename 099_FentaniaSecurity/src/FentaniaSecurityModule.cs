/*
 * Plugs the Fentania security layer into an XAF application. It requires the framework security,
 * Fentania and validation modules, extends the application model with security settings, and
 * declares its business types, controllers and updater. Setup copies an app-setting flag into the
 * action controller's static field and subscribes to SetupComplete. There, a complex security
 * strategy receives the action and administrator request processors, and on a compatible database
 * the roles are synchronized with the model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Resources;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Validation;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using Fentania.Model;
using Fentania.Utils;

namespace Fentania.Security {
    [ToolboxBitmap(typeof(FentaniaSecurityModule), "Bitmaps256.RXFSecurity.ico")]
    [DevExpress.Utils.ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaSecurityModule : ModuleBase {
        public const string ForceActionExecutingPermissionCheckKey = "ForceActionExecutingPermissionCheck";
        IContainer components;
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// These modules are listed so that the framework loads them together with this one.
        /// </summary>
        private void InitializeComponent() {
            RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Security.SecurityModule));
            RequiredModuleTypes.Add(typeof(FentaniaModule));
            RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Validation.ValidationModule));
        }
        #endregion
        /// <summary>
        /// A static constructor runs once per application domain, before the first instance, so the
        /// logon parameters type is added to the layout list only once.
        /// </summary>
        static FentaniaSecurityModule() {
            FentaniaModule.XafViewLayoutStrategyType.Add(typeof(FentaniaAuthenticationLogonParameters));
        }
        public FentaniaSecurityModule() {
            InitializeComponent();
        }
        public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders) {
            base.ExtendModelInterfaces(extenders);
            // Every IModelFentania node also exposes the IModelFentaniaSecurity members.
            extenders.Add<IModelFentania, Fentania.Security.Model.IModelFentaniaSecurity>();
        }
        /// <summary>
        /// A missing or empty app setting means true. Otherwise bool.Parse accepts only "true" or
        /// "false" in any letter case and throws on other text such as "1".
        /// </summary>
        public bool ForceActionExecutingPermissionCheck {
            get {
                string val = ConfigurationManager.AppSettings[ForceActionExecutingPermissionCheckKey];
                return string.IsNullOrEmpty(val) ? true : bool.Parse(val);
            }
        }
        public override void Setup(XafApplication application) {
            base.Setup(application);
            // The value is stored in a static field, so the last Setup call decides it for every
            // controller instance in the process.
            ActionOperationApplyWindowController.ForceActionExecutingPermissionCheck = ForceActionExecutingPermissionCheck;
            application.SetupComplete += application_SetupComplete;
        }
        /// <summary>
        /// Each processor is added only when its request type has none yet, so a processor
        /// registered elsewhere is kept. The ContainsKey check also stops Add from throwing on a
        /// duplicate key.
        /// </summary>
        static void security_CustomizeRequestProcessors(object sender, CustomizeRequestProcessorsEventArgs e) {
            if(!e.Processors.ContainsKey(typeof(ActionOperationPermissionRequest))) {
                e.Processors[typeof(ActionOperationPermissionRequest)] = new ActionOperationPermissionRequestProcessor(e.Permissions);
            }
            if(!e.Processors.ContainsKey(typeof(IsAdministratorPermissionRequest))) {
                e.Processors.Add(typeof(IsAdministratorPermissionRequest), new IsAdministratorPermissionRequestProcessor(e.Permissions));
            }
        }
        static void application_SetupComplete(object sender, EventArgs e) {
            XafApplication application = sender as XafApplication;
            // Returns silently when something other than an XafApplication raises the event.
            if(application == null) {
                return;
            }
            SecurityStrategyComplex securityStrategyComplex = application.Security as SecurityStrategyComplex;
            // Only SecurityStrategyComplex offers CustomizeRequestProcessors, so with any other
            // security the two processors are never added.
            if(securityStrategyComplex != null) {
                securityStrategyComplex.CustomizeRequestProcessors += new EventHandler<CustomizeRequestProcessorsEventArgs>(security_CustomizeRequestProcessors);
            }
            // Synchronization runs only against a compatible database, so an outdated schema is
            // never touched here. Nobody is logged on yet, so the roles are read through an object
            // space that is not secured, as the updater's.
            if(DatabaseHelper.IsDatabaseCompatible(application)) {
                FentaniaSecuritySystem.SynchronizeWithModelIfNecessary(application.ObjectSpaceProvider.CreateUpdatingObjectSpace(false), (IModelApplicationFentania)application.Model);
            }
        }
        public override IEnumerable<DevExpress.ExpressApp.Updating.ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            // One updater, built from the object space and stored database version that the
            // framework passes in.
            return new[] { new FentaniaSecurityUpdater(objectSpace, versionFromDB) };
        }
        protected override IEnumerable<Type> GetDeclaredExportedTypes() {
            List<Type> result = new List<Type>();
            result.AddRange(new Type[] {
                typeof(Fentania.Security.FentaniaAuthenticationLogonParameters),
                typeof(Fentania.Security.ActionOperationPermission),
                typeof(Fentania.Security.Strategy.FentaniaSecuritySystemRole),
                typeof(Fentania.Security.Strategy.DC.IDCSecuritySystemUser),
                typeof(Fentania.Security.Strategy.DC.IDCSecuritySystemRole)
            });
            return result;
        }
        /// <summary>
        /// The framework creates these controllers for frames; action permissions apply only while
        /// ActionOperationApplyWindowController is listed here.
        /// </summary>
        protected override IEnumerable<Type> GetDeclaredControllerTypes() {
            List<Type> result = new List<Type>();
            result.AddRange(new Type[] {
                typeof(Fentania.Security.ActionOperationApplyWindowController),
                typeof(Fentania.Security.Strategy.ActionPermissionMatrixGrantDenyController),
                typeof(Fentania.Security.Strategy.DC.PermissionMatrix.DCListViewProcessMatrixTypePermissionObjectController),
                typeof(Fentania.Security.Strategy.DC.PermissionMatrix.DCPermissionMatrixGrantDenyController),
                typeof(Fentania.Security.Strategy.DC.PermissionMatrix.DCMembersPermissionMatrixDisableLinkUnlinkController),
                typeof(Fentania.Security.Strategy.DC.PermissionMatrix.DCObjectsPermissionMatrixDisableLinkUnlinkController),
                typeof(Fentania.Security.Strategy.DC.PermissionMatrix.DCListViewProcessMatrixActionPermissionObjectController),
                typeof(Fentania.Security.Strategy.DC.PermissionMatrix.DCActionPermissionMatrixGrantDenyController)
            });
            return result;
        }
    }
}
