/*
 * Keeps the standard record commands off a settings-object detail view. The controller only runs
 * for detail views of SettingsObject. On activation it looks up the frame's refresh, open-object,
 * records-navigation and modifications controllers and writes a keyed entry into each one's Active
 * list. On deactivation it removes that same entry. XAF treats an Active list as true only when
 * every entry is true, so a false entry switches a controller off without disturbing reasons
 * stored under other keys.
 */
using System;

using System.ComponentModel;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win.SystemModule;

namespace Fentania.BC.Settings
{
    public class DisablingActionContainerToSettingsObjectController : ViewController
    {
        /// <summary>
        /// Key for this controller's entry in the other controllers' Active lists; activation and
        /// deactivation must use the same string.
        /// </summary>
        private const string InactiveForSettingsObject = "Inactive for SettingsObject";
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Limits this controller to SettingsObject and its descendants in detail views; elsewhere
        /// it stays inactive and the other controllers keep their own state.
        /// </summary>
        private void InitializeComponent()
        {
            TargetObjectType = typeof(SettingsObject);
            TargetViewType = ViewType.DetailView;
            TypeOfView = typeof(DetailView);
        }

        public DisablingActionContainerToSettingsObjectController()
        {
            InitializeComponent();
            RegisterActions(components);
        }

        protected override void OnActivated()
        {
            base.OnActivated();

            // The entry is false only when the view's object type is exactly SettingsObject; a
            // descendant type gives true, so the controller stays enabled. A controller absent
            // from the frame is skipped.
            var objectsCreationController = Frame.GetController<RefreshController>();
            if (objectsCreationController != null)
                objectsCreationController.Active[InactiveForSettingsObject] = View.ObjectTypeInfo.Type != typeof(SettingsObject);

            var openObjectController = Frame.GetController<OpenObjectController>();
            if (openObjectController != null)
                openObjectController.Active[InactiveForSettingsObject] = View.ObjectTypeInfo.Type != typeof(SettingsObject);

            var recordsNavigationController = Frame.GetController<RecordsNavigationController>();
            if (recordsNavigationController != null)
                recordsNavigationController.Active[InactiveForSettingsObject] = View.ObjectTypeInfo.Type != typeof(SettingsObject);

            var modificationsController = Frame.GetController<ModificationsController>();
            if (modificationsController != null)
                modificationsController.Active[InactiveForSettingsObject] = View.ObjectTypeInfo.Type != typeof(SettingsObject);
        }

        /// <summary>
        /// Removing the entry, rather than setting it true, leaves each controller to whatever its
        /// remaining Active entries decide.
        /// </summary>
        protected override void OnDeactivated()
        {
            var objectsCreationController = Frame.GetController<RefreshController>();
            if (objectsCreationController != null)
                objectsCreationController.Active.RemoveItem(InactiveForSettingsObject);
            var openObjectController = Frame.GetController<OpenObjectController>();
            if (openObjectController != null)
                openObjectController.Active.RemoveItem(InactiveForSettingsObject);

            var recordsNavigationController = Frame.GetController<RecordsNavigationController>();
            if (recordsNavigationController != null)
                recordsNavigationController.Active.RemoveItem(InactiveForSettingsObject);
            var modificationsController = Frame.GetController<ModificationsController>();
            if (modificationsController != null)
                modificationsController.Active.RemoveItem(InactiveForSettingsObject);
            base.OnDeactivated();
        }
    }
}
