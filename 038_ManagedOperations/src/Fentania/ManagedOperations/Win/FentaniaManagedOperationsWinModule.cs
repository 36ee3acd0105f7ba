/*
 * Sets up the Windows side of managed operations. Setup chooses the Win helper and hooks logoff
 * and main-window closing. On closing, the user is asked about each unfinished operation of this
 * application. On logoff, every operation recorded for the application is cancelled and disposed.
 * The shared operation list is read only under its lock.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.Editors;
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Win.Core;
using DevExpress.Persistent.Base;
using Fentania.Win;

namespace Fentania.ManagedOperations.Win
{
	[ToolboxItemFilter("Xaf.Platform.Win")]
	[DevExpress.Utils.ToolboxTabName("Fentania 14.1: Modules")]
    [ToolboxBitmap(typeof(FentaniaManagedOperationsWinModule), "Bitmaps256.ManagedOperations_Win.ico")]
	public sealed partial class FentaniaManagedOperationsWinModule : ModuleBase
	{
		public FentaniaManagedOperationsWinModule()
		{
			InitializeComponent();
		}

		public override void Setup(XafApplication application)
		{
			base.Setup(application);
			// Later helper instances are created from this type, so operations get Win progress
			// windows.
			SyncManagedOperationHelper.HelperType = typeof(WinSyncManagedOperationHelper);
			application.LoggingOff += ApplicationOnLoggingOff;
			// The main window asks before it closes whether unfinished operations may be left.
			application.ViewShowing += ApplicationOnViewShowing;
		}

		private void ApplicationOnViewShowing(object sender, ViewShowingEventArgs e)
		{
			var window = e.TargetFrame as Window;
			if (window == null || !window.IsMain) return;
			// Removing before adding keeps one handler even if the main window is shown more than
			// once.
			window.Closing -= MainWindowOnClosing;
			window.Closing += MainWindowOnClosing;
		}

		private void MainWindowOnClosing(object sender, CancelEventArgs e)
		{
			var args = new CanCloseEventArgs();
			FentaniaManagedOperationsWindowsModule_CanCloseWinWindow(sender, args);
			// The answer gathered by the check is turned into the window's cancel flag.
			e.Cancel = !args.CanClose;
		}

		private void ApplicationOnLoggingOff(object sender, LoggingOffEventArgs loggingOffEventArgs)
		{
			var application = sender as XafApplication;

			if (application == null) return;

			// The lock keeps the list from changing while it is walked.
			lock (ManagedOperation.MOList)
			{

				var operations = ManagedOperation.MOList[application];
				if (operations == null) return;
				foreach (var operation in operations)
				{
					try
					{
						operation.Cancel();
						operation.Dispose();
					}
					catch (Exception e)
					{
						// A failing operation is logged, and the loop goes on with the rest.
						Tracing.Tracer.LogError(e);
					}
				}
			}
		}

		private void FentaniaManagedOperationsWindowsModule_CanCloseWinWindow(object sender, CanCloseEventArgs e)
		{
            ManagedOperation[] operations;
            lock (ManagedOperation.MOList)
            {
				// The list is copied under the lock, so message boxes are shown without holding
				// it.
				operations = ManagedOperation.MOList[Application].ToArray();
            }

			foreach (var operation in operations)
			{
				// Only Created, Suspended and Running operations count as unfinished; others are
				// skipped without a question.
				if (operation.Status == ManagedOperationStatus.Created || operation.Status == ManagedOperationStatus.Suspended || operation.Status == ManagedOperationStatus.Running)
				{
					var message = String.Format("Обнаружена незаконченная операция '{0}'.\nПрервать операцию?", operation.Name);
					var result = Messaging.GetMessaging(Application).Show(message, "Предупреждение", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
					switch (result)
					{
						// Cancel allows the close at once and asks about no further operations.
						case System.Windows.Forms.DialogResult.Cancel:
							e.CanClose = true;
							return;
						case System.Windows.Forms.DialogResult.No:
							continue;
						// Yes cancels this operation and marks the close as refused; later
						// operations are still asked about.
						case System.Windows.Forms.DialogResult.Yes:
                            e.CanClose = false;
							operation.Cancel();
							continue;
					}
				}
			}
		}
	}

}
