/*
 * Provides a view-level Show View Help action and the model extensions it reads: a help site under
 * the application options and a help page on list, detail and dashboard views. On activation, the
 * action is enabled only when both the current view's page and the site are non-empty. The two
 * enable flags use separate keys, and each is removed on deactivation. HelpUrl joins the site and
 * the page into one address, and callers reach the action through ShowHelpAction.
 */
namespace Fentania
{
    using System;
    using System.ComponentModel;

    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Actions;
    using DevExpress.ExpressApp.DC;
    using DevExpress.ExpressApp.Model;

    using Fentania.Model;

    public class FentaniaShowHelpViewController : ViewController, IModelExtender
    {
        public const string HelpPageKey = "HelpPage set";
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
            showHelpAction.Caption = "Show View Help";
            showHelpAction.Category = "Help";
            showHelpAction.ConfirmationMessage = null;
            showHelpAction.Id = "FentaniaShowViewHelp";
            showHelpAction.ImageName = "MenuBar_Help";
            showHelpAction.Shortcut = "";
            showHelpAction.TargetObjectsCriteriaMode = DevExpress.ExpressApp.Actions.TargetObjectsCriteriaMode.TrueForAll;
            showHelpAction.ToolTip = null;
        }

        public FentaniaShowHelpViewController() : base()
        {
            InitializeComponent();
            RegisterActions(components);
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            IModelViewShowHelp m = View.Model as IModelViewShowHelp;
            if (m != null)
            {
                showHelpAction.Enabled[HelpPageKey] = !String.IsNullOrEmpty(m.HelpPage);
                // The site is only checked when the view model carries the help extension;
                // otherwise neither key is set and the action keeps its previous enabled state.
                showHelpAction.Enabled[HelpSiteKey] = !String.IsNullOrEmpty(((IModelOptionsShowHelpNode)Application.Model.Options).Help.HelpSite);
            }
        }

        protected override void OnDeactivated()
        {
            // Removing both keys lets the next activation start from a fresh check instead of
            // stale flags.
            showHelpAction.Enabled.RemoveItem(HelpPageKey);
            showHelpAction.Enabled.RemoveItem(HelpSiteKey);
            base.OnDeactivated();
        }

        public string HelpUrl
        {
            get
            {
                if (View != null && View.Model != null)
                {
                    var m = ((IModelOptionsShowHelpNode)Application.Model.Options).Help;
                    // A null site or page counts as empty, so site "docs/" with page "orders.htm"
                    // gives "docs/orders.htm", and a view without a page gives the site alone.
                    return String.Format("{0}{1}", m.HelpSite ?? String.Empty, ((IModelViewShowHelp)View.Model).HelpPage ?? string.Empty);
                }
                return null;
            }
        }

        public SimpleAction ShowHelpAction
        {
            get
            {
                return showHelpAction;
            }
        }

        #region IModelExtender Members

        /// <summary>
        /// Registers the help node on the options, the views collection and each list, detail and
        /// dashboard view model; the casts in OnActivated and HelpUrl depend on these
        /// registrations.
        /// </summary>
        void IModelExtender.ExtendModelInterfaces(ModelInterfaceExtenders extenders)
        {
            extenders.Add<IModelOptions, IModelOptionsShowHelpNode>();
            extenders.Add<IModelViews, IModelViewsShowHelp>();
            extenders.Add<IModelListView, IModelViewShowHelp>();
            extenders.Add<IModelDetailView, IModelViewShowHelp>();
            extenders.Add<IModelDashboardView, IModelViewShowHelp>();
        }

        #endregion
    }
}
