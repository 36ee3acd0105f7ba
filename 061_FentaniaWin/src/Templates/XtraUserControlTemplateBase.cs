/*
 * Hosts an XAF view inside a borderless panel on an XtraUserControl and hands most of the work to
 * three components created in InitializeComponent. A view site manager holds the current view and
 * its host control. An action containers manager keeps the list of registered action containers. A
 * model synchronization manager applies layout settings from the application model and writes them
 * back. SetSettings creates the TemplatesHelper, so GetFormStateNode fails until it has run.
 * BarManager returns null here, so every bar-related member does nothing unless a subclass
 * overrides that property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.Templates;
using DevExpress.ExpressApp.Win.Templates.Controls;
using DevExpress.XtraBars;
using DevExpress.ExpressApp.Win.Controls;
using DevExpress.ExpressApp.Win.SystemModule;

using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Model;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using View = DevExpress.ExpressApp.View;


namespace Fentania.Win.Templates
{
    public class XtraUserControlTemplateBase : XtraUserControl, ISupportUpdate, IViewSiteTemplate, IBarManagerHolder, ISupportStoreSettings, ISupportViewChanged, IDynamicContainersTemplate, IFrameTemplate, ISupportActionsToolbarVisibility
    {

        public event EventHandler<TemplateViewChangedEventArgs> ViewChanged;
        public event EventHandler SettingsReloaded;

        public XtraUserControlTemplateBase()
        {
            InitializeComponent();
        }

        #region ISupportUpdate Members
        /// <summary>
        /// Begins the bar manager before its items, and EndUpdate ends the items before the
        /// manager, so the two calls nest in reverse order; both return at once when there is no
        /// bar manager.
        /// </summary>
        void ISupportUpdate.BeginUpdate()
        {
            if (BarManager == null) { return; }
            BarManager.BeginUpdate();
            foreach (BarItem item in BarManager.Items)
            {
                item.BeginUpdate();
            }
        }
        void ISupportUpdate.EndUpdate()
        {
            if (BarManager == null) { return; }
            foreach (BarItem item in BarManager.Items)
            {
                item.EndUpdate();
            }
            BarManager.EndUpdate();
        }
        #endregion

        private IContainer components;
        private PanelControl viewSitePanel;
        protected ActionContainersManager actionContainersManager;
        protected ModelSynchronizationManager modelSynchronizationManager;
        protected ViewSiteManager viewSiteManager;

        /// <summary>
        /// Always null in this class; an override that returns a real manager turns on batched bar
        /// updates, bar visibility toggling and the copying of bar customization in SetSettings.
        /// </summary>
        public virtual XafBarManager BarManager
        {
            get { return null; }
        }
        /// <summary>
        /// Exposes the same object under the BarManager type that the IBarManagerHolder interface
        /// expects.
        /// </summary>
        BarManager IBarManagerHolder.BarManager
        {
            get { return BarManager; }
        }
        #region Implementation of IActionContainersHolder
        [Browsable(false)]
        public IActionContainer DefaultContainer
        {
            // Reads through the manager field, which Dispose sets to null, so this throws after
            // disposal.
            get { return actionContainersManager.DefaultContainer; }
        }
        public ICollection<IActionContainer> GetContainers()
        {
            return actionContainersManager.GetContainers();
        }
        #endregion
        #region Implementation of IViewSiteTemplate
        public void SetView(View view)
        {
            // The site manager is updated before ViewChanged is raised, so handlers that read View
            // already see the new view; Dispose passes null here to detach the view.
            viewSiteManager.SetView(view);
            if (ViewChanged != null)
            {
                ViewChanged(this, new TemplateViewChangedEventArgs(view));
            }
        }
        public View View
        {
            get { return viewSiteManager.View; }
        }
        #endregion
        #region Implementation of ISupportStoreSettings
        [Browsable(false)]
        public IModelTemplateWin ModelTemplate { get; private set; }
        [Browsable(false)]
        public TemplatesHelper TemplatesHelper { get; private set; }
        public virtual void SetSettings(IModelTemplate modelTemplate)
        {
            // The cast throws InvalidCastException for a model template that is not
            // IModelTemplateWin; null passes through, and a helper is still created around it.
            ModelTemplate = (IModelTemplateWin)modelTemplate;
            TemplatesHelper = new TemplatesHelper(ModelTemplate);
            if (modelTemplate != null && BarManager != null)
            {//copy to template's BarManager
                // Skipped when the model or bar manager is null, so the bars then keep their
                // current customization.
                BarManager.Model = TemplatesHelper.GetBarsCustomizationNode();
            }
            // Runs on every call, including a null model, so SettingsReloaded always follows
            // SetSettings.
            ReloadSettings();
        }
        protected virtual IModelFormState GetFormStateNode()
        {
            // TemplatesHelper stays null until SetSettings has run, so calling this earlier
            // throws.
            return TemplatesHelper.GetFormStateNode();
        }
        public void ReloadSettings()
        {
            // SettingsReloaded is raised only after the model has been applied, so handlers see
            // controls in their reloaded state.
            modelSynchronizationManager.ApplyModel();
            OnSettingsReloaded(EventArgs.Empty);
        }
        public void SaveSettings()
        {
            // Layout is suspended while control state is written into the model, and the finally
            // block resumes it even if synchronization throws; after Dispose clears the manager,
            // the call only suspends and resumes layout.
            SuspendLayout();
            try
            {
                if (modelSynchronizationManager != null)
                {
                    modelSynchronizationManager.SynchronizeModel();
                }
            }
            finally
            {
                ResumeLayout();
            }
        }

        protected void OnSettingsReloaded(EventArgs args)
        {
            if (SettingsReloaded != null)
            {
                SettingsReloaded(this, args);
            }
        }
        #endregion

        #region IUserVisibility Members
        public event EventHandler BarManagerChanged;
        protected virtual void OnBarMangerChanged()
        {
            if (BarManagerChanged != null)
            {
                BarManagerChanged(this, EventArgs.Empty);
            }
        }
        public event EventHandler UserVisibilityChanged;
        private bool userVisible;
        public bool UserVisible
        {
            get { return userVisible; }
            set
            {
                // Raises the event only on a real change, so assigning true twice raises
                // UserVisibilityChanged once.
                if (userVisible != value)
                {
                    userVisible = value;
                    if (UserVisibilityChanged != null)
                    {
                        UserVisibilityChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        #endregion

        #region ISupportDynamicActionContainers+Members
        [Browsable(false)]
        public object ViewSiteControl
        {
            get { return viewSiteManager.ViewSiteControl; }
        }
        public event EventHandler<ActionContainersChangedEventArgs> ActionContainersChanged;
        protected virtual void OnActionContainersChanged(ActionContainersChangedEventArgs e)
        {
            if (ActionContainersChanged != null)
            {
                ActionContainersChanged(this, e);
            }
        }
        #region Implementation of IDynamicContainersTemplate
        public void RegisterActionContainers(IEnumerable<IActionContainer> actionContainers)
        {
            // The same sequence is stored and handed to the event args, so handlers enumerate it
            // again; a lazily built sequence is therefore evaluated twice.
            actionContainersManager.ActionContainerComponents.AddRange(actionContainers);
            OnActionContainersChanged(new ActionContainersChangedEventArgs(actionContainers, ActionContainersChangedType.Added));
        }
        public void UnregisterActionContainers(IEnumerable<IActionContainer> actionContainers)
        {
            foreach (IActionContainer container in actionContainers)
            {
                actionContainersManager.ActionContainerComponents.Remove(container);
            }
            // Raised once for the whole batch, whether or not each container was registered
            // before.
            OnActionContainersChanged(new ActionContainersChangedEventArgs(actionContainers, ActionContainersChangedType.Removed));
        }
        #endregion
        #endregion

        public void SetVisible(bool isVisible)
        {
            if (BarManager == null) { return; }
            // Gives every bar the same visibility; this is a no-op without a bar manager.
            foreach (Bar bar in BarManager.Bars)
            {
                bar.Visible = isVisible;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Makes a second Dispose call return without calling base.Dispose again.
            if (IsDisposed) return;
            // Managed teardown runs only when disposing. Each field is set to null after disposal
            // so later null checks, such as the one in SaveSettings, see it as gone.
            if (disposing && (components != null))
            {
                try
                {
                    if (modelSynchronizationManager != null)
                    {
                        modelSynchronizationManager.Dispose();
                        modelSynchronizationManager = null;
                    }
                    if (actionContainersManager != null)
                    {
                        actionContainersManager.Dispose();
                        actionContainersManager = null;
                    }
                    if (viewSiteManager != null)
                    {
                        // Detaches the view and raises ViewChanged with a null view while the site
                        // manager still exists, before it is disposed.
                        SetView(null);
                        viewSiteManager.Dispose();
                        viewSiteManager = null;
                    }
                    if (viewSitePanel != null)
                    {
                        viewSitePanel.Dispose();
                        viewSitePanel = null;
                    }
                    components.Dispose();
                }
                finally
                {
                    // Runs in finally so the control itself is disposed even if one of the
                    // managers throws.
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlTemplateBase));
            this.viewSitePanel = new DevExpress.XtraEditors.PanelControl();
            this.actionContainersManager = new DevExpress.ExpressApp.Win.Templates.ActionContainersManager(this.components);
            this.modelSynchronizationManager = new DevExpress.ExpressApp.Win.Templates.ModelSynchronizationManager(this.components);
            this.viewSiteManager = new DevExpress.ExpressApp.Win.Templates.ViewSiteManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.viewSitePanel)).BeginInit();
            this.SuspendLayout();
            // 
            // viewSitePanel
            // 
            this.viewSitePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.viewSitePanel, "viewSitePanel");
            this.viewSitePanel.Name = "viewSitePanel";
            // 
            // actionContainersManager
            // 
            this.actionContainersManager.DefaultContainer = null;
            this.actionContainersManager.Template = this;
            // 
            // viewSiteManager
            // 
            this.viewSiteManager.UseDefferedLoading = false;
            this.viewSiteManager.ViewSiteControl = this.viewSitePanel;
            // 
            // XtraUserControlTemplateBase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.viewSitePanel);
            this.Name = "XtraUserControlTemplateBase";
            ((System.ComponentModel.ISupportInitialize)(this.viewSitePanel)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }

}
