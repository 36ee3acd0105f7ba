/*
 * Warns before saving a unit-bearing item's detail view once its base unit has been changed. On
 * activation it stores the current confirmation messages of the Save, Save and Close and Save and
 * New actions and loads a localized warning text. A change to a property named BaseUOM sets that
 * warning on all three actions. Deactivation unsubscribes and puts the stored messages back.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Utils;

namespace Fentania.BC.CD.ITM
{
    public class UOMObjectViewController : ViewController
    {
        private IContainer components;
        /// <summary>
        /// These hold the actions' messages as they were at activation, so deactivation can restore
        /// whatever was there before, including null.
        /// </summary>
        private string _oldConfirmationSave = String.Empty;
        private string _oldConfirmationSaveAndClose = String.Empty;
        private string _oldConfirmationSaveAndNew = String.Empty;
        private string _newConfiramtionMessage = String.Empty;
        public UOMObjectViewController()
        {
            InitializeComponent();
            RegisterActions(components);
        }

        /// <summary>
        /// Fetched from the frame on every access rather than kept, so it always refers to the
        /// controller of the current frame.
        /// </summary>
        private ModificationsController ModificationsController
        {
            get { return Frame.GetController<ModificationsController>(); }
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            ObjectSpace.ObjectChanged += ObjectSpaceObjectChanged;
            _oldConfirmationSave = ModificationsController.SaveAction.ConfirmationMessage;
            _oldConfirmationSaveAndClose = ModificationsController.SaveAndCloseAction.ConfirmationMessage;
            _oldConfirmationSaveAndNew = ModificationsController.SaveAndNewAction.ConfirmationMessage;
            _newConfiramtionMessage = CaptionHelper.GetLocalizedText("Messages", "BaseUOMPropertyChanged");
        }

        /// <summary>
        /// The check is by property name only and applies to any object this object space reports
        /// as changed; once set, the warning stays until deactivation.
        /// </summary>
        private void ObjectSpaceObjectChanged(object sender, ObjectChangedEventArgs e)
        {
            if (e.PropertyName == "BaseUOM")
            {
                ModificationsController.SaveAction.ConfirmationMessage = _newConfiramtionMessage;
                ModificationsController.SaveAndCloseAction.ConfirmationMessage = _newConfiramtionMessage;
                ModificationsController.SaveAndNewAction.ConfirmationMessage = _newConfiramtionMessage;
            }
        }

        /// <summary>
        /// The messages are restored before the base deactivation runs, while the frame and its
        /// controllers are still reachable.
        /// </summary>
        protected override void OnDeactivated()
        {
            ObjectSpace.ObjectChanged -= ObjectSpaceObjectChanged;
            ModificationsController.SaveAction.ConfirmationMessage = _oldConfirmationSave;
            ModificationsController.SaveAndCloseAction.ConfirmationMessage = _oldConfirmationSaveAndClose;
            ModificationsController.SaveAndNewAction.ConfirmationMessage = _oldConfirmationSaveAndNew;
            base.OnDeactivated();
        }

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
            TargetObjectType = typeof(UOMObject);
            TargetViewType = ViewType.DetailView;
            TypeOfView = typeof(DetailView);
        }
    }
}
