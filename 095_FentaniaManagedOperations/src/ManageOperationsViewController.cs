/*
 * Manages operation records in root views of ManagedOperationStorage. Toolbar actions suspend,
 * resume or cancel the selected operations and mark overdue ones, and a zone choice switches the
 * frame between a persistent object space and an in-memory one over ManagedOperation.LocalData.
 * Setting CurrentZone runs UpdateObjectSpace, which replaces the frame's object space. _iFlag and
 * _flagUpdated are updated in OnActivated, OnViewChanged, OnViewControlsCreated and EndUpdate so
 * that EndUpdate does the Local swap only once. Double-clicks are intercepted to open a detail
 * view in an object space that matches the zone.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using Fentania.ManagedOperations.Localization;
using Fentania.Utils;

namespace Fentania.ManagedOperations {
    public partial class ManageOperationsViewController : ViewController {
        /// <summary>
        /// Passed unchanged to OperationManager.SetManagedOperationsTimeExpired by the TimeExpired
        /// action.
        /// </summary>
        private const int DateTimeExpiredSec = 50;
        ManagedOperationZoneTypes currentZone;

        /// <summary>
        /// Set once the Local zone object space has been applied; EndUpdate checks it so the swap
        /// is not repeated.
        /// </summary>
        private bool _flagUpdated;

        /// <summary>
        /// Counts view changes made while active, plus Local swaps; a nonzero value at activation
        /// makes _flagUpdated start true. OnViewControlsCreated and a zone choice reset it to zero.
        /// </summary>
        private int _iFlag;

        public ManageOperationsViewController() {
            InitializeComponent();
            RegisterActions(components);

            DevExpress.ExpressApp.Utils.EnumDescriptor arrangementEnumDescriptor = new DevExpress.ExpressApp.Utils.EnumDescriptor(typeof(ManagedOperationZoneTypes));
            foreach(object item in arrangementEnumDescriptor.Values) {
                // Each item's Data holds the enum value itself, which ArragementChoice_Execute
                // casts back to set CurrentZone.
                ManagedOperationZoneAction.Items.Add(new ChoiceActionItem(item.ToString(), arrangementEnumDescriptor.GetCaption(item), item));
            }
        }

        protected override void OnActivated() {
            base.OnActivated();
            _flagUpdated = !_iFlag.Equals(0);
            var controller = Frame.GetController<ListViewProcessCurrentObjectController>();
            // Without that controller, activation stops here, so the zone selection and the
            // localized confirmation messages below are not applied.
            if (controller == null)
                return;
            controller.CustomProcessSelectedItem += controller_CustomProcessSelectedItem;

            UpdateActions();
            CancelAction.ConfirmationMessage = ManagedOperationLocalizer.Active.GetLocalizedString(
                ManagedOperationStringId.SyncManagedOperationDoalogControllerCloseMessage);
            SuspendAction.ConfirmationMessage = ManagedOperationLocalizer.Active.GetLocalizedString(
                ManagedOperationStringId.QuerySuspendMessage);
        }

        protected override void OnViewChanged() {
            base.OnViewChanged();
            if(Active){ _iFlag += 1; }
        }

        protected override void OnViewControlsCreated() {
            base.OnViewControlsCreated();
            if (_flagUpdated){
                _iFlag = 0; }
        }

        protected override void EndUpdate() {
            base.EndUpdate();
            // Only the Local zone needs its object space swapped once updates finish; other zones
            // keep the space the view was created with.
            if(CurrentZone != ManagedOperationZoneTypes.Local) return;
            if (_flagUpdated) return;
            UpdateObjectSpace();
            _flagUpdated = true;
        }

        protected override void OnDeactivated() {
            base.OnDeactivated();
            var controller = Frame.GetController<ListViewProcessCurrentObjectController>();
            if (controller == null)
                return;
            controller.CustomProcessSelectedItem -= controller_CustomProcessSelectedItem;
        }

        /// <summary>
        /// Replaces the default list-item processing. In the None zone the default behavior runs;
        /// otherwise the current object is reopened in a fresh object space for the active zone.
        /// Handled is set even when there is no current object.
        /// </summary>
        void controller_CustomProcessSelectedItem(object sender, CustomProcessListViewSelectedItemEventArgs e) {
            if (e.Handled)
                return;
            if (CurrentZone == ManagedOperationZoneTypes.None) return;
            if (View.CurrentObject != null) {
                IObjectSpace os = CreateObjectSpace();
                object obj = os.GetObject(View.CurrentObject);
                e.InnerArgs.ShowViewParameters.CreatedView = Application.CreateDetailView(os, obj, View);
            }

            e.Handled = true;
        }

        void Resume(BaseObject operation) {
            if(operation == null) return;
            // The manager is built on the view's object space and the operation's Oid, and it is
            // disposed right after the call.
            using(var om = new OperationManager(View.ObjectSpace, operation.Oid)) {
                om.Resume();
            }
        }
        void Suspend(BaseObject operation) {
            if(operation == null) return;
            using(var om = new OperationManager(View.ObjectSpace, operation.Oid)) {
                om.Suspend();
            }
        }

        void Cancel(ManagedOperationStorage storage) {
            if(storage == null) return;
            // MOList is locked while it is searched, then the matched operation is locked so that
            // cancelling and setting the status happen together. If no registered operation maps
            // to the root storage's Oid, nothing changes.
            lock(ManagedOperation.MOList) {
                ManagedOperation mo = ManagedOperation.MOList[Application].FirstOrDefault(a =>a.OperationManager.OperationStorageId.Equals(storage.GetRootStorage().Oid));
                if(mo == null) return;
                lock(mo) {
                    mo.Cancel();
                    storage.Status = ManagedOperationStatus.Cancelled;
                }
            }
        }

        private void CancelAction_Execute(object sender, SimpleActionExecuteEventArgs e) {
            foreach(var selectedObject in e.SelectedObjects) {
                var opstorage = selectedObject as ManagedOperationStorage;
                if(opstorage != null) {
                    Cancel(selectedObject as ManagedOperationStorage);
                    // Each storage is reloaded after cancelling. Pending changes are committed
                    // only when the object space reports modifications, and the list is then
                    // refreshed.
                    opstorage.Reload();
                }
            }
            if(ObjectSpace.IsModified) ObjectSpace.CommitChanges();
            ObjectSpace.Refresh();
        }

        private void ResumeAction_Execute(object sender, SimpleActionExecuteEventArgs e) {
            foreach(var selectedObject in e.SelectedObjects) {
                Resume(selectedObject as ManagedOperationStorage);
            }
            ObjectSpace.Refresh();
        }

        private void SuspendAction_Execute(object sender, SimpleActionExecuteEventArgs e) {
            foreach(var selectedObject in e.SelectedObjects) {
                Suspend(selectedObject as ManagedOperationStorage);
            }
            ObjectSpace.Refresh();
        }

        private void TimeExpiredAction_Execute(object sender, SimpleActionExecuteEventArgs e) {
            // The count of stopped operations picks the message: above zero the count is shown in
            // the text, and zero gives the message for no overdue operations.
            int stopedOperations = OperationManager.SetManagedOperationsTimeExpired(ObjectSpace, DateTimeExpiredSec);
            ObjectSpace.CommitChanges();
            string msg = (stopedOperations > 0)
                             ? String.Format("Количество остановленных операций: {0}", stopedOperations)
                             : "Просроченные операции отсутствуют";

            MessageObject.CreateMessageInfo(e.ShowViewParameters, Application, "Просроченные операции", msg);
        }

        private void ArragementChoice_Execute(object sender, SingleChoiceActionExecuteEventArgs e) {
            CurrentZone = (ManagedOperationZoneTypes)e.SelectedChoiceActionItem.Data;
            // The setter above may already have bumped the counter; resetting it makes the next
            // activation treat the Local swap as not yet done.
            _iFlag = 0;
        }

        private IObjectSpace CreateObjectSpace() {
            // Uses the same zone rule as UpdateObjectSpace: Local reads ManagedOperation.LocalData
            // in memory, and any other zone gets a new application object space.
            return CurrentZone == ManagedOperationZoneTypes.Local
                       ? ObjectSpaceInMemory.CreateNew(ManagedOperation.LocalData)
                       : Application.CreateObjectSpace();
        }
        public ManagedOperationZoneTypes CurrentZone { get {
            return currentZone;
        } set {
                // Setting the same zone does nothing; a new zone immediately replaces the frame's
                // object space.
                if (currentZone == value) return;
                currentZone = value;
                UpdateObjectSpace();
        }}
        private void UpdateObjectSpace() {
            if(CurrentZone == ManagedOperationZoneTypes.Local && !_flagUpdated) {
                _iFlag += 1;
                _flagUpdated = true;
            }
            IObjectSpace objectSpace = CurrentZone == ManagedOperationZoneTypes.Local
                                           ? ObjectSpaceInMemory.CreateNew(ManagedOperation.LocalData)
                                           : Application.CreateObjectSpace();
            ViewHelper.SetViewObjectSpace(Frame, objectSpace);
        }
        private void UpdateActions() {
            // The indexes follow the item order added in the constructor from the enum's values.
            // Zones other than Local and Global leave the selection as it is.
            switch(CurrentZone) {
                case (ManagedOperationZoneTypes.Local):
                    ManagedOperationZoneAction.SelectedIndex = 1;
                    break;

                case (ManagedOperationZoneTypes.Global):
                    ManagedOperationZoneAction.SelectedIndex = 0;
                    break;
            }
        }
    }
}
