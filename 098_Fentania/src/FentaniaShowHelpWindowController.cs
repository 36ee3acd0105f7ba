/*
 * Offers a Show Help action, bound to Control+F1, in the main window only. The action is enabled
 * only while the application options carry a non-empty help site. HelpUrl returns that site as it
 * stands, and the enable entry is removed on deactivation so that each activation checks again.
 */
namespace Fentania
{
    using System;
    using System.ComponentModel;

    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Actions;

    using Fentania.Model;

    public class FentaniaShowHelpWindowController : WindowController
    {
        public const string HelpSiteKey = "HelpSite set";
        private IContainer components;
        private SimpleAction showHelpAction;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            showHelpAction = new DevExpress.ExpressApp.Actions.SimpleAction(components);
            // 
            // showHelpAction
            // 
            showHelpAction.Caption = "Show Help";
            showHelpAction.Category = "About";
            showHelpAction.ConfirmationMessage = null;
            showHelpAction.Id = "FentaniaShowHelp";
            showHelpAction.ImageName = "MenuBar_Help";
            showHelpAction.Shortcut = "Control+F1";
            showHelpAction.TargetObjectsCriteriaMode = DevExpress.ExpressApp.Actions.TargetObjectsCriteriaMode.TrueForAll;
            showHelpAction.ToolTip = null;
            TargetWindowType = DevExpress.ExpressApp.WindowType.Main;
        }

        public FentaniaShowHelpWindowController() : base()
        {
            InitializeComponent();
            RegisterActions(components);
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            showHelpAction.Enabled[HelpSiteKey] = !String.IsNullOrEmpty(HelpUrl);
        }

        protected override void OnDeactivated()
        {
            showHelpAction.Enabled.RemoveItem(HelpSiteKey);
            base.OnDeactivated();
        }

        public string HelpUrl
        {
            get
            {
                // The cast depends on the options help extension that
                // FentaniaShowHelpViewController registers in its model extender; the returned
                // site may be null or empty.
                return ((IModelOptionsShowHelpNode)Application.Model.Options).Help.HelpSite;
            }
        }

        public SimpleAction ShowHelpAction
        {
            get
            {
                return showHelpAction;
            }
        }
    }
}
