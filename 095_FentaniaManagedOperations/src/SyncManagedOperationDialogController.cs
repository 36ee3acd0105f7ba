/*
 * Keeps the Close and Cancel buttons of a modal dialog showing a managed operation in step with
 * the operation's state. It works either with an in-process ManagedOperation, whose Finalized
 * event ends the wait, or with only an IOperationManager. In the second case it re-checks the
 * stored status each time the view's object space reloads. Cancel asks for confirmation, then
 * deactivates the controller and cancels the operation or the manager. Without an
 * OperationManager, activation does nothing, even if Operation is set.
 */
using System;
using System.Xml.Serialization;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using Fentania.ManagedOperations.Localization;

namespace Fentania.ManagedOperations
{
    public class SyncManagedOperationDialogController : DialogController, IManagedOperationProvider
    {
        protected const String EnabledKey = "Running";
        private bool _operationFinalized;        
        /// <summary>
        /// Every read and write of IsOperationFinalized takes this lock, so one thread can set the
        /// flag and another can read it.
        /// </summary>
        private volatile Object lockObject = new Object();
        public Boolean AutoCloseWindow { get; set; }
        public IOperationManager OperationManager { get; set; }
        public ManagedOperation Operation { get; set; }

        protected override void OnFrameAssigned()
        {
            base.OnFrameAssigned();
            AutoRefreshViewController = Frame.GetController<AutoRefreshViewController>();
        }

        protected AutoRefreshViewController AutoRefreshViewController { get; private set; }
        protected override void OnActivated()
        {
            base.OnActivated();
            if (OperationManager == null)
                return;
            Cancelling += dialogController_Cancelling;
            if (Operation != null)
            {
                Operation.Finalized += ManagedOperation_Finalized;                
                // An operation that ended before its dialog opened, or whose Finalized handlers
                // are running, raises Finalized no more; its stored status tells it has ended.
                if (Operation.IsFinalized || OperationManager.IsFinalized())
                    IsOperationFinalized = true;
            }
            else if (OperationManager != null)
            {
                // With no operation object there is no Finalized event, so object space reloads
                // serve as the signal to re-check status.
                Frame.ViewChanging += Frame_ViewChanging;
                Frame.ViewChanged += Frame_ViewChanged;
            }
            AcceptAction.Caption = CaptionHelper.GetLocalizedText("DialogButtons", "Close", "Close");
            CancelAction.Caption = CaptionHelper.GetLocalizedText("DialogButtons", "Cancel", "Cancel");
            CancelAction.ConfirmationMessage = ManagedOperationLocalizer.Active.GetLocalizedString(ManagedOperationStringId.SyncManagedOperationDoalogControllerCloseMessage);
            // Close is hidden, but UpdateActions still sets its Enabled key.
            if (AutoCloseWindow)
                AcceptAction.Active[EnabledKey] = false;
            UpdateActions();
        }

        void Frame_ViewChanged(object sender, EventArgs e)
        {
            var frame = sender as Frame;
            if (frame == null)
                return;
            if (frame.View != null)
                frame.View.ObjectSpace.Reloaded += ObjectSpace_Reloaded;
        }

        void ObjectSpace_Reloaded(object sender, EventArgs e)
        {
            UpdateActions();
        }


        void Frame_ViewChanging(object sender, EventArgs e)
        {
            var frame = sender as Frame;
            if (frame == null)
                return;
            if (frame.View != null)
                frame.View.ObjectSpace.Reloaded -= ObjectSpace_Reloaded;            
        }

        protected override void OnDeactivated()
        {
            base.OnDeactivated();
            Cancelling -= dialogController_Cancelling;
            if (Operation != null)
            {
                Operation.Finalized -= ManagedOperation_Finalized;
            }
            Frame.ViewChanging -= Frame_ViewChanging;
            Frame.ViewChanged -= Frame_ViewChanged;

        }

        protected void UpdateActions()
        {            
            // When both are set, Operation takes precedence over the manager.
            var status = Operation!=null?Operation.Status:OperationManager.OperationStatus;
            // Close is enabled whenever the Completed bit is set. CompletedWithErrors (0x110 &
            // 0x10 = 0x10) therefore enables it. Running (0x4), Cancelled (0x8) and TimeExpired
            // (0x20) lack the bit and leave it disabled.
            AcceptAction.Enabled[EnabledKey] = (status&ManagedOperationStatus.Completed)==ManagedOperationStatus.Completed;
            // This reads the combined Enabled result, so any key that disables Close also enables
            // Cancel.
            CancelAction.Enabled[EnabledKey] = !AcceptAction.Enabled;            
        }
        void dialogController_Cancelling(object sender, EventArgs e)
        {
            // Clearing this key deactivates the controller, which runs OnDeactivated and detaches
            // its handlers before the cancel request goes out.
            Active["OperationIsCancelled"] = false;
            if (Operation != null)
                Operation.Cancel();
            else
                OperationManager.Cancel();
        }


        void ManagedOperation_Finalized(object sender, EventArgs e)
        {
            // The buttons are updated first, so the flag is set only after they show the final
            // status.
            ManagedOperationFinalizedCore();
            IsOperationFinalized = true;                     
        }
        /// <summary>
        /// Re-evaluates the actions; the platform dialogs override it to do so on their own thread.
        /// </summary>
        protected virtual void ManagedOperationFinalizedCore()
        {
            UpdateActions();
        }        
        public Boolean IsOperationFinalized
        {
            get
            {
                lock(lockObject)
                    return _operationFinalized;
            }
            private set
            {
                lock(lockObject)
                    _operationFinalized = value;
            }
        }        
    }
}
