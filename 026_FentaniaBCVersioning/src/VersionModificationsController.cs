/*
 * Keeps a versioned object's detail view in step with its version state. Archived versions become
 * read-only and undeletable. The Save As New Version and Show History actions are enabled only for
 * saved objects or for objects in a nested object space. UpdateAllows reruns whenever the current
 * object changes or the object space commits, and the new-version action also mirrors the standard
 * Save action's enabled state. The popup first collects a comment, then the object is cloned,
 * committed and shown as the new version.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Utils;

namespace Fentania.BC.Versioning {
    /// <summary>
    /// Update versioned object state.
    /// Prevent updating of versioned objects that are archive ones.
    /// Enable or dissable SaveAsNewVersion and ShowHistory actions.
    /// </summary>
    public class VersionModificationsController : ViewController<DetailView> {

        #region Enabled
        public const string IsCurrentObjectNewKey = "IsCurrentObjectNewKey";
        #endregion

        #region Allow
        public const string VersionIsArchiveKey = "Version.IsArchive";
        public const string SaveEnabledKey = "Save enabled";
        #endregion

        private VersionCommentObject _commentObject;

        #region Init Controller
        /// <summary>
        /// RegisterActions must follow InitializeComponent, which creates the components container
        /// and the action.
        /// </summary>
        public VersionModificationsController() {
            InitializeComponent();           
            RegisterActions(components);
            // Together with the DetailView settings in InitializeComponent, this limits activation
            // to detail views of IVersionSupport objects.
            TargetObjectType = typeof(IVersionSupport);
        }
        #endregion

        #region Active - Reset, Allows Updates

        protected override void OnActivated() {
            base.OnActivated();
            View.CurrentObjectChanged += UpdateAllowsHandler;
            ObjectSpace.Committed += UpdateAllowsHandler;
            var modificationsController = Frame.GetController<ModificationsController>();
            if (modificationsController != null) {
                modificationsController.SaveAction.Enabled.Changed += Enabled_Changed;
            }
            UpdateAllows();
        }

        private void UpdateAllowsHandler(object sender, EventArgs e) {
            UpdateAllows();
        }

        /// <summary>
        /// Copies the Save action's enabled state into the new-version action under its own key, so
        /// saving as a new version is blocked whenever ordinary saving is.
        /// </summary>
        private void Enabled_Changed(object sender, EventArgs e) {
            var eventArgs = (BoolList)sender;
            saveAsNewVersionAction.Enabled[SaveEnabledKey] = (bool)eventArgs;
        }

        /// <summary>
        /// Detaches the same handlers attached in OnActivated, so a deactivated controller no
        /// longer reacts to the view or the object space.
        /// </summary>
        protected override void OnDeactivated() {
            View.CurrentObjectChanged -= UpdateAllowsHandler;
            ObjectSpace.Committed -= UpdateAllowsHandler;
            var modificationsController = Frame.GetController<ModificationsController>();
            if (modificationsController != null) {
                modificationsController.SaveAction.Enabled.Changed -= Enabled_Changed;
            }
            ClearAllows();
            base.OnDeactivated();
        }

        private void UpdateAllows() {

            // With no current object nothing changes, and keys set earlier keep their values.
            if(View.CurrentObject == null)
                return;
            
            View.AllowEdit[VersionIsArchiveKey] = !((IVersionSupport)View.CurrentObject).VersionIsArchive;
            View.AllowDelete[VersionIsArchiveKey] = !((IVersionSupport)View.CurrentObject).VersionIsArchive;

            // New objects are allowed only when they sit in a nested object space.
            var enabled = (!View.ObjectSpace.IsNewObject(View.CurrentObject) || View.ObjectSpace is INestedObjectSpace);
            saveAsNewVersionAction.Enabled[IsCurrentObjectNewKey] = enabled;
            
            var versionViewController = Frame.GetController<VersionViewController>();
            if (versionViewController != null) {
                versionViewController.ShowHistoryAction.Enabled[IsCurrentObjectNewKey] = enabled;
            }
        }

        /// <summary>
        /// Removes only the archive keys; the action keys set in UpdateAllows stay.
        /// </summary>
        private void ClearAllows() {
            View.AllowEdit.RemoveItem(VersionIsArchiveKey);
            View.AllowDelete.RemoveItem(VersionIsArchiveKey);          
        }
        #endregion

        #region Save As New Version Action

        /// <summary>
        /// Relies on CustomizePopupWindowParams having filled _commentObject before the popup is
        /// accepted; the new version is stamped with the current time and becomes the view's
        /// object.
        /// </summary>
        private void saveAsNewVersionAction_Execute(object sender, PopupWindowShowActionExecuteEventArgs e) {
            var newVersion = (e.CurrentObject as IVersionSupport).SaveAsNewVersion(DateTime.Now, _commentObject.Comment);
            View.CurrentObject = newVersion;
        }

        /// <summary>
        /// Shows the comment object in a fresh object space, separate from the view's, and opens it
        /// editable so a comment can be typed.
        /// </summary>
        private void saveAsNewVersionAction_CustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs e) {
            _commentObject = new VersionCommentObject { Object = (IVersionSupport)View.CurrentObject };
            e.IsSizeable = true;

            var detailView = Application.CreateDetailView(Application.CreateObjectSpace(), _commentObject, true);
            detailView.ViewEditMode = ViewEditMode.Edit;
            e.View = detailView;
        }

        #endregion

        #region BC members
        private System.ComponentModel.IContainer components;
        private PopupWindowShowAction saveAsNewVersionAction;
        /// <summary>
        /// Disposing the container also disposes the action created in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.saveAsNewVersionAction = new DevExpress.ExpressApp.Actions.PopupWindowShowAction(this.components);
            // 
            // saveAsNewVersionAction
            // 
            this.saveAsNewVersionAction.AcceptButtonCaption = null;
            this.saveAsNewVersionAction.CancelButtonCaption = null;
            this.saveAsNewVersionAction.Caption = "Save As New Version";
            this.saveAsNewVersionAction.Category = "Save";
            this.saveAsNewVersionAction.ConfirmationMessage = null;
            this.saveAsNewVersionAction.Id = "SaveAsNewVersion";
            this.saveAsNewVersionAction.ToolTip = null;
            this.saveAsNewVersionAction.CustomizePopupWindowParams += new DevExpress.ExpressApp.Actions.CustomizePopupWindowParamsEventHandler(this.saveAsNewVersionAction_CustomizePopupWindowParams);
            this.saveAsNewVersionAction.Execute += new DevExpress.ExpressApp.Actions.PopupWindowShowActionExecuteEventHandler(this.saveAsNewVersionAction_Execute);
            // 
            // VersionModificationsController
            // 
            this.TargetViewType = ViewType.DetailView;
            this.TypeOfView = typeof(DevExpress.ExpressApp.DetailView);
        }
        #endregion

    }
}
