/*
 * Win helper for managed operations. It prepares progress-window parameters through the base
 * helper. It then adds the Win dialog controller, which follows the operation while the window is
 * open.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base;

namespace Fentania.ManagedOperations.Win
{
	public class WinSyncManagedOperationHelper : SyncManagedOperationHelper
	{
		/// <summary>
		/// Вызывается из тела операции
		/// </summary>
		public WinSyncManagedOperationHelper(XafApplication application, Guid operationStorageId, ManagedOperationZoneTypes zone) : base(application, operationStorageId, zone) { }
		/// <summary>
		/// Вызывается снаружи для создания окна
		/// </summary>
		public WinSyncManagedOperationHelper(ManagedOperation operation) : base(operation)
		{
		}

		/// <summary>
		/// The base first fills the parameters for the given detail view. Then the Win dialog
		/// controller is appended with the operation manager, the operation and the auto-close
		/// flag, so the shown window can track and close.
		/// </summary>
		protected override void InitShowViewParametersCore(ShowViewParameters parameters, string detailViewId, bool autoCloseWindow)
		{
			base.InitShowViewParametersCore(parameters, detailViewId, autoCloseWindow);
			var controllers = parameters.Controllers;
			controllers.Add(new WinSyncManagedOperationDialogController
				{
					OperationManager = (IOperationManager)OperationManager,
					AutoCloseWindow = autoCloseWindow,
					Operation = Operation
				});

		}
	}
}
