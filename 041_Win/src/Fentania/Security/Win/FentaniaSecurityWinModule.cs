/*
 * Windows module that registers the navigation-item access property editor and adds a logon-window
 * controller. Editor registration adds the alias "NavigationItemAccess" for string properties and
 * then binds NavigationItemAccessPropertyEditor to that alias. Setup subscribes to the
 * application's custom logon-controller event. The handler adds
 * WinFentaniaAuthenticationViewController to the logon window only when security exists and its
 * logon parameters are FentaniaAuthenticationLogonParameters. InitializeComponent declares the
 * required modules: FentaniaSecurityModule and the ConditionalAppearance module.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.DC;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Editors;
using Fentania.Security.Win.Editors;

namespace Fentania.Security.Win {
    [ToolboxBitmap(typeof(FentaniaSecurityWinModule), "Bitmaps256.Security_Win.ico")]
    [ToolboxItemFilter("Xaf.Platform.Win")]
    [ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaSecurityWinModule : ModuleBase
    {
        private System.ComponentModel.IContainer components;
        public FentaniaSecurityWinModule()
        {
            InitializeComponent();
        }
        protected override void RegisterEditorDescriptors(List<EditorDescriptor> editorDescriptors)
        {
            base.RegisterEditorDescriptors(editorDescriptors);
            // The false flag keeps the alias from becoming the default editor for every string
            // property. Only members whose editor is set to "NavigationItemAccess" get this
            // editor.
            editorDescriptors.Add(new PropertyEditorDescriptor(new AliasRegistration(
    "NavigationItemAccess", typeof(string), false)));
            // Binds the Windows editor class to the alias registered above. The same false flag
            // means it is not made the default.
            editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("NavigationItemAccess", typeof(string),
                typeof(Fentania.Security.Win.Editors.NavigationItemAccessPropertyEditor), false)));
        }
        public override void Setup(XafApplication application)
        {
            base.Setup(application);
            application.CreateCustomLogonWindowControllers += new EventHandler<CreateCustomLogonWindowControllersEventArgs>(application_CreateCustomLogonWindowControllers);
        }

        /// <summary>
        /// With no security strategy there are no logon parameters to check, so no controller is
        /// added. Any other logon parameter type also leaves the logon window unchanged.
        /// </summary>
        void application_CreateCustomLogonWindowControllers(object sender, CreateCustomLogonWindowControllersEventArgs e)
        {
            XafApplication app = (XafApplication)sender;
            ISecurityStrategyBase security = app.Security;
            if (security == null) { return; }

            if (security.LogonParameters is FentaniaAuthenticationLogonParameters)
            {
                e.Controllers.Add(app.CreateController<WinFentaniaAuthenticationViewController>());
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            RequiredModuleTypes.Add(typeof(FentaniaSecurityModule));
            RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.ConditionalAppearance.ConditionalAppearanceModule));
        }

        /// <summary>
        /// Disposes the designer container, if one exists, before the base module.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
