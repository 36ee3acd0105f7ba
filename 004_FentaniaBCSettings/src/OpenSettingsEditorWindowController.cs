/*
 * Adds two main-window actions, Administrator Settings and User Settings, that open a detail view
 * over a SettingsObject built on the accessor's root slice or its current slice. Each run creates
 * a new object space and reuses the SettingsObject cached for that mode, rebinding it to the new
 * space, then shows the view in the current window. The controller turns itself off when
 * SettingsAccessor.Instance is null on activation, and each handler checks this again before it
 * reads the accessor.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Utils;

namespace Fentania.BC.Settings {
    public partial class OpenSettingsEditorWindowController : WindowController 
    {
        /// <summary>
        /// Detail view IDs passed to CreateDetailView; as public fields they can be changed before
        /// an action runs.
        /// </summary>
        public string AdministratorId = "SettingsObject_DetailView_Administrator";
        public string UserId = "SettingsObject_DetailView_User";
        /// <summary>
        /// Each is created on the first run of its action and kept afterwards, so edits made
        /// through one view stay on the object for the next one.
        /// </summary>
        public SettingsObject SettingsObjectAdministrator;
        public SettingsObject SettingsObjectUser;

        public OpenSettingsEditorWindowController() {
            InitializeComponent();
            // InitializeComponent must run first because it creates the components container and
            // both actions that are registered here.
            RegisterActions(components);
        }

        protected override void OnActivated() {
            base.OnActivated();
            if (SettingsAccessor.Instance == null) {
                // The key is only a reason label; while any reason is false the controller and its
                // actions stay inactive.
                Active["SettingsAccessor.Instance == null"] = false;
            }
        }

        private void openAdministratorSettingsAction_Execute(object sender, SimpleActionExecuteEventArgs e) {
            if (SettingsAccessor.Instance == null) {
                return;
            }
            var objectSpace = Application.CreateObjectSpace();
            if (SettingsObjectAdministrator == null) {
                SettingsObjectAdministrator = new SettingsObject(SettingsAccessor.Instance.RootSlice, objectSpace, isAdministrator: true);
            } else {
                // The cached object is pointed at the new space so that it and the detail view use
                // the same object space.
                SettingsObjectAdministrator.ObjectSpace = objectSpace;
            }
            var view = Application.CreateDetailView(objectSpace, AdministratorId, true, SettingsObjectAdministrator);
            e.ShowViewParameters.CreatedView = view;
            e.ShowViewParameters.TargetWindow = TargetWindow.Current;
        }

        private void openUserSettingsAction_Execute(object sender, SimpleActionExecuteEventArgs e) {
            if (SettingsAccessor.Instance == null) {
                return;
            }
            var objectSpace = Application.CreateObjectSpace();
            if (SettingsObjectUser == null) {
                // User mode binds to CurrentSlice and leaves isAdministrator at its default of
                // false.
                SettingsObjectUser = new SettingsObject(SettingsAccessor.Instance.CurrentSlice, objectSpace);
            } else {
                SettingsObjectUser.ObjectSpace = objectSpace;
            }
            var view = Application.CreateDetailView(objectSpace, UserId, true, SettingsObjectUser);
            e.ShowViewParameters.CreatedView = view;
            e.ShowViewParameters.TargetWindow = TargetWindow.Current;    
        }
    }
}
