using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win.Core;
using DevExpress.Persistent.Base;
using DevExpress.XtraEditors;
using Fentania;
using Form = System.Windows.Forms.Form;

namespace Fentania.ManagedOperations.Win
{
	public class WinSyncManagedOperationDialogController : SyncManagedOperationDialogController
	{
		protected override void OnActivated()
		{
			base.OnActivated();
			if (Operation != null)
			{
				// Both events use one handler, which throttles view refreshes.
				Operation.NextStepDone += operation_NextStepDone;
				Operation.StatusChanged += operation_NextStepDone;
			}
			ViewQueryCanClose += WinSyncManagedOperationDialogController_ViewQueryCanClose;
			// An operation may have moved on, or ended, before its window is shown: the window reads it once shown, and
			// its actions follow the status (an end that came before the window had a handle reached no UpdateActions).
			WindowTemplateChanged += (sender, e) => { var form = Frame.Template as Form; if (form != null) form.Shown += (s, a) => { ARefresh(); UpdateActions(); }; };
            // Auto refresh is turned off under this key so it does not compete with the throttled
            // refresh.
            var refresh = Frame.GetController<Fentania.AutoRefreshViewController>();
            if (refresh!=null)
                refresh.AutoRefreshActive["SyncManagedOperationDialogController"] = false;
		}

		protected override void OnDeactivated()
		{
			if (Operation != null)
			{
				Operation.NextStepDone -= operation_NextStepDone;
				Operation.StatusChanged -= operation_NextStepDone;
			}

			ViewQueryCanClose -= WinSyncManagedOperationDialogController_ViewQueryCanClose;
            // Unsubscribes here as well, because ManagedOperationFinalizedCore may subscribe
            // without the dialog ever closing.
            DevExpress.ExpressApp.Win.Core.Messaging.ConfirmationDialogClosed -= Messaging_ConfirmationDialogClosed;
			base.OnDeactivated();
		}

		private void WinSyncManagedOperationDialogController_ViewQueryCanClose(object sender, CancelEventArgs e)
		{
			// The view may close only while the operation is stopping or once the manager is
			// finalized; otherwise closing is blocked.
			e.Cancel = (Operation == null || Operation.InternalStatus != InternalManagedOperationStatus.Cancelling) && !OperationManager.IsFinalized();
		}

		protected override void ManagedOperationFinalizedCore()
		{
			if (Operation == null) return;
			var container = Frame.Template as Control;
			if (container == null) return;
			// Only operations with the Error flag are handled here; an operation without errors only enables Close.
			if ((Operation.Status & ManagedOperationStatus.Errors) != ManagedOperationStatus.Errors) {
				if (container.IsHandleCreated) container.BeginInvoke(new Action(UpdateActions));
				return; // обработка сообщения о окончании не ошибочных операций должно быть в другом месте
			}
			// Invoke needs a window handle, so this waits in 100 ms steps until the handle exists
			// or the form is disposed.
			while (!container.IsHandleCreated && !container.IsDisposed)
				System.Threading.Thread.Sleep(100);
			if (container.IsDisposed) return;

			SetProgressBarControl100(container);

			//показываем завершено только если нет других закрывалок
			IntPtr result;
			try { result = FindWindowByCaption(IntPtr.Zero, CancelAction.Caption); }
			// Mono has no user32 FindWindow (its library or its entry point is not found): there the program's open forms are
			// searched by caption.
			catch (TypeLoadException) {
				result = (bool)container.Invoke(new Func<bool>(() => System.Windows.Forms.Application.OpenForms.Cast<Form>().Any(f => f.Text == CancelAction.Caption))) ? new IntPtr(1) : IntPtr.Zero;
			}
			if (result != IntPtr.Zero)
				Messaging.ConfirmationDialogClosed += Messaging_ConfirmationDialogClosed;
			else
				container.Invoke(new Action(UpdateActions));

            container.Invoke(new Action(RefreshLayout));

			if (AutoCloseWindow)
			   container.Invoke(new Action(() => Window.Close()));
		}

		/// <summary>
		/// Blocks a single close attempt, then unsubscribes so later closes go through.
		/// </summary>
		private void ModalForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			e.Cancel = true;
			var form = sender as Form;
			if (form != null)
				form.FormClosing -= ModalForm_FormClosing;
		}

		/// <summary>
		/// Yes: later cancel executions are swallowed. No: one form close is blocked and actions
		/// are updated.
		/// </summary>
		private void Messaging_ConfirmationDialogClosed(object sender, ConfirmationDialogClosedEventArgs e)
		{
			Messaging.ConfirmationDialogClosed -= Messaging_ConfirmationDialogClosed;
			if (e.DialogResult == DialogResult.Yes)
			{
				CancelAction.Executing += CancelAction_Executing;
			}
			else if (e.DialogResult == DialogResult.No)
			{
				var container = Frame.Template as Control;
				if (container == null) return;
				var form = Frame.Template as Form;
				if (form == null) return;
				form.FormClosing += ModalForm_FormClosing;
				container.Invoke((Action)this.UpdateActions);
			}
		}

		[DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true)]
		private static extern IntPtr FindWindowByCaption(IntPtr ZeroOnly, string lpWindowName);

		private void CancelAction_Executing(object sender, CancelEventArgs e)
		{
			e.Cancel = true;
			var container = Frame.Template as Control;
			if (container == null) return;
			container.Invoke((Action)this.UpdateActions);
		}

		private void RefreshLayout()
		{
			if (Frame == null) return;
			var refresh = Frame.GetController<RefreshController>();
			if (refresh == null) return;
			refresh.RefreshAction.DoExecute();
		}

        /// <summary>
        /// Searches the control tree depth first and steps only the first progress bar it finds.
        /// </summary>
        private void SetProgressBarControl100(Control container)
        {
            if (container is DevExpress.XtraEditors.ProgressBarControl)
            {
                var pb = (DevExpress.XtraEditors.ProgressBarControl)container;
                pb.Invoke(new Action(pb.PerformStep));
                return;
            }
            foreach (Control item in container.Controls)
                SetProgressBarControl100(item);
        }

		private DateTime _lastRefreshTime = DateTime.Now;
		private void operation_NextStepDone(object sender, EventArgs e)
		{
			// Refreshes at most once every 2 seconds; events inside that window are dropped, not
			// queued.
			// The event that ends the operation is never dropped, so the window shows how it ended.
			if (DateTime.Now.Subtract(_lastRefreshTime).TotalSeconds <= 2 && (Operation.Status & ManagedOperationStatus.Completed) != ManagedOperationStatus.Completed) return;
			if (Frame == null || Frame.Template == null) return;
			var container = Frame.Template as Control;
			if (container == null || !container.IsHandleCreated || container.IsDisposed) return;

			container.Invoke(new Action(ARefresh));
		}

		private void ARefresh()
		{
			// Runs on the UI thread, so the time is set here and not when the event fires.
			_lastRefreshTime = DateTime.Now;
			if (!((Control)Frame.Template).Visible) return;
			var storageObject = Frame.View.CurrentObject as ManagedOperationStorage;
			if (storageObject == null) return;
			// A final status that already matches the manager needs no further reload.
			if (OperationManager.OperationStatus == storageObject.Status) {
				//Состояние для Окончен нас не устраивает, надо допроверить
				if ((storageObject.Status == ManagedOperationStatus.Cancelled) ||
					((storageObject.Status & ManagedOperationStatus.Errors) == ManagedOperationStatus.Errors) ||
					(storageObject.Status == ManagedOperationStatus.Completed))
					return;
			}

			// Skipped when there are unsaved changes, since Refresh would throw them away.
			if (!Frame.View.ObjectSpace.IsModified)
				Frame.View.ObjectSpace.Refresh();
			UpdateActions();
		}
	}
}
