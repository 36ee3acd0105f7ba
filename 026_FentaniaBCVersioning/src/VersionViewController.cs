/*
 * Adds two actions to object views: Set Current Date picks a date kept in a value manager and read
 * by every instance of this controller, and Show History opens the selected object's versions in a
 * modal list. A date change rebuilds the current-version criterion of versioned list views and
 * locks deletion while a date is set. Other views where the action is active are refreshed
 * instead. The controller also hooks the standard delete controller so that deleting a versioned
 * object marks it through its own Delete and drops it from the list.
 */
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Editors;
using Fentania.BC.Versioning.Model;

namespace Fentania.BC.Versioning
{
	public class VersionViewController : ViewController<ObjectView>
	{
		public const string LatestVersionKey = "LatestVersion";
		public const string SpecificVersionKey = "SpecificVersion";
		public const string CurrentVersionKey = "CurrentVersion";
		private const string ActiveByModelKey = "ActiveByModel";

		private static IValueManager<DateTime?> _valManager;
		private static IValueManager<DateTime?> ValManager {
			// Created on first access; the date itself is stored in the value manager under
			// "CurrentDate", not in this field.
			get { return _valManager ?? (_valManager = ValueManager.GetValueManager<DateTime?>("CurrentDate")); }
		}

		/// <summary>
		/// Null means no date is set, which lifts the delete lock in CurrentDateChanged.
		/// </summary>
		public static DateTime? CurrentDate {
			get { return VersionViewController.ValManager.Value; }
			set { VersionViewController.ValManager.Value = value; }
		}

		public SimpleAction ShowHistoryAction {
			get { return showHistoryAction; }
		}
		/// <summary>
		/// Set in the Deleting handler and read after the delete action runs, so a detail view
		/// whose object was deleted can be closed.
		/// </summary>
		private bool _closeAfterDelete = false;
		public VersionViewController()
		{
			InitializeComponent();
			RegisterActions(components);
			ShowHistoryAction.TargetObjectType = typeof(IVersionSupport);
			// Starts off; OnViewChanged decides for each view whether the action is shown.
			setCurrentDateAction.Active[ActiveByModelKey] = false;
		}
		protected override void OnViewChanged()
		{
			base.OnViewChanged();
			// && binds tighter than ||, so the action shows when the view model enables the
			// selector or when the view is a list of IVersionSupport objects. A detail view of a
			// versioned type needs the model setting.
			setCurrentDateAction.Active[ActiveByModelKey] = View != null && (this.View.Model.Versioning().EnabledCurrentDateSelector || typeof(IVersionSupport).IsAssignableFrom(this.View.ObjectTypeInfo.Type) && View is ListView);
		}
		protected virtual void CurrentDateChanged() {
			if (View == null) {
				return;
			}
			ListView listView = View as ListView;
			if (typeof(IVersionSupport).IsAssignableFrom(this.View.ObjectTypeInfo.Type) && listView != null) {
				// Batching the removal and re-add lets the collection reload once instead of after
				// each criteria change.
				listView.CollectionSource.BeginUpdateCriteria();
				try {
					listView.CollectionSource.Criteria.Remove(CurrentVersionKey);
					listView.CollectionSource.Criteria[CurrentVersionKey] = VersionHelper<IVersionSupport>.GetCurrentVersionCriteria();
					// While a date is set, deleting from the list is blocked; clearing the date
					// removes that lock under the same key.
					if (CurrentDate.HasValue) {
						listView.AllowDelete[VersionViewController.SpecificVersionKey] = false;
					} else
						listView.AllowDelete.RemoveItem(VersionViewController.SpecificVersionKey);
				} finally {
					listView.CollectionSource.EndUpdateCriteria();
				}
			} else if (setCurrentDateAction.Active) {
				View.Refresh();
			}
		}
		private void setCurrentDateAction_Execute(object sender, ParametrizedActionExecuteEventArgs e) {
			CurrentDate = (DateTime?)e.ParameterCurrentValue;
			CurrentDateChanged();
		}
		private void showHistoryAction_Execute(object sender, SimpleActionExecuteEventArgs e) {
			// A fresh object space keeps the history window from sharing objects or unsaved
			// changes with the calling view.
			IObjectSpace objectSpace = Application.CreateObjectSpace();
			CollectionSourceBase cs = Application.CreateCollectionSource(objectSpace, this.View.ObjectTypeInfo.Type, "IVersionSupport_History_ListView");
			IVersionSupport obj = (IVersionSupport)objectSpace.GetObject(View.CurrentObject);
			cs.Criteria["Version history"] = VersionHelper<IVersionSupport>.GetHistoryCriteria(obj.VersionId);
			ListView historyView = Application.CreateListView("IVersionSupport_History_ListView", cs, true);
			historyView.Caption = String.Format("{0} - {1}", obj.VersionId, historyView.Caption);
			VersionViewController viewVersionController = Application.CreateController<VersionViewController>();
			// The history window gets its own instance of this controller, switched off so that
			// neither action appears there.
			viewVersionController.Active["View history"] = false;
			DialogController dialogController = Application.CreateController<DialogController>();
			// Blocks creating new objects inside the history list.
			dialogController.Activated += (o, args) => {
				NewObjectViewController newObjectController = ((Controller)o).Frame.GetController<NewObjectViewController>();
				newObjectController.Active["View history"] = false;
			};
			dialogController.Accepting += (o, args) => {
				// With no row selected, no version view is opened.
				if (args.AcceptActionArgs.CurrentObject == null) {
					return;
				}
				IObjectSpace objSpace = Application.CreateObjectSpace();
				IVersionSupport objVersion = (IVersionSupport)objSpace.GetObject(args.AcceptActionArgs.Action.Controller.Frame.View.CurrentObject);

				// The version opens in the calling detail view's layout, or in the type's default
				// detail view when called from a list.
				string viewId = (View is DetailView) ? View.Id : Application.GetDetailViewId(View.ObjectTypeInfo.Type);
				DetailView newView = Application.CreateDetailView(objSpace, viewId, true, objVersion);
				newView.ViewEditMode = ViewEditMode.View;
				args.ShowViewParameters.CreatedView = newView;
				// The caption ends with the period, as "Caption (from - to)"; for the current
				// version the end is an empty string.
				newView.Caption = String.Format("{2} ({0} - {1:G})", objVersion.VersionActualFrom, objVersion.VersionActualTo.HasValue ? (object)objVersion.VersionActualTo : String.Empty, newView.Caption);
				args.ShowViewParameters.TargetWindow = TargetWindow.Default;
				args.ShowViewParameters.Context = TemplateContext.PopupWindow;
				DialogController newDialogController = Application.CreateController<DialogController>();
				// The read-only popup gets no accept button and saves nothing on close.
				newDialogController.AcceptAction.Active["View history"] = false;
				newDialogController.SaveOnAccept = false;
				args.ShowViewParameters.Controllers.Add(newDialogController);
			};
			e.ShowViewParameters.Controllers.AddRange(new Controller[] { viewVersionController, dialogController });
			e.ShowViewParameters.CreatedView = historyView;
			e.ShowViewParameters.TargetWindow = TargetWindow.NewModalWindow;
			e.ShowViewParameters.NewWindowTarget = NewWindowTarget.Separate;
			e.ShowViewParameters.Context = TemplateContext.PopupWindow;
		}
		protected override void OnActivated() {
			base.OnActivated();
			DeleteObjectsViewController deleteObjectsViewController = Frame.GetController<DeleteObjectsViewController>();
			if (deleteObjectsViewController != null) {
				deleteObjectsViewController.Deleting += new EventHandler<DeletingEventArgs>(deleteObjectsViewController_Deleting);
				deleteObjectsViewController.DeleteAction.Executed += DeleteAction_Executed;
			}
			// Applies the stored date to the newly shown view and puts that date in the action's
			// editor.
			CurrentDateChanged();
			setCurrentDateAction.Value = CurrentDate;
		}
		private void DeleteAction_Executed(object sender, ActionBaseEventArgs e) {
			if (_closeAfterDelete) {
				View.Close();
			}
		}
		protected override void OnDeactivated() {
			DeleteObjectsViewController deleteObjectsViewController = Frame.GetController<DeleteObjectsViewController>();
			if (deleteObjectsViewController != null) {
				// A new delegate for the same method and target still removes the handler added in
				// OnActivated.
				deleteObjectsViewController.Deleting -= new EventHandler<DeletingEventArgs>(deleteObjectsViewController_Deleting);
				deleteObjectsViewController.DeleteAction.Executed -= DeleteAction_Executed;
			}
			base.OnDeactivated();
		}
		private void deleteObjectsViewController_Deleting(object sender, DeletingEventArgs e) {
			// Only a detail view whose own object is among those being deleted is closed
			// afterwards.
			_closeAfterDelete = View is DetailView && (e.Objects.IndexOf(View.CurrentObject) >= 0);
			foreach (IVersionSupport obj in e.Objects.OfType<IVersionSupport>()) {
				// Calls the versioned Delete with no date or comment, then removes the object from
				// a list view's source so it disappears at once.
				obj.Delete();
				ListView listView = View as ListView;
				if (listView != null)
					listView.CollectionSource.Remove(obj);
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.showHistoryAction = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
			this.setCurrentDateAction = new DevExpress.ExpressApp.Actions.ParametrizedAction(this.components);
			// 
			// showHistoryAction
			// 
			this.showHistoryAction.Caption = "Show History";
			this.showHistoryAction.Category = "View";
			this.showHistoryAction.ConfirmationMessage = null;
			this.showHistoryAction.Id = "ShowHistory";
			this.showHistoryAction.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.RequireSingleObject;
			this.showHistoryAction.ToolTip = null;
			this.showHistoryAction.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.showHistoryAction_Execute);
			// 
			// setCurrentDateAction
			// 
			this.setCurrentDateAction.Caption = "Set Current Date";
			this.setCurrentDateAction.Category = "View";
			this.setCurrentDateAction.ConfirmationMessage = null;
			this.setCurrentDateAction.Id = "SetCurrentDate";
			this.setCurrentDateAction.NullValuePrompt = null;
			this.setCurrentDateAction.PaintStyle = DevExpress.ExpressApp.Templates.ActionItemPaintStyle.Caption;
			this.setCurrentDateAction.ShortCaption = "Set";
			this.setCurrentDateAction.TargetViewNesting = DevExpress.ExpressApp.Nesting.Root;
			this.setCurrentDateAction.ToolTip = null;
			this.setCurrentDateAction.ValueType = typeof(System.DateTime);
			this.setCurrentDateAction.Execute += new DevExpress.ExpressApp.Actions.ParametrizedActionExecuteEventHandler(this.setCurrentDateAction_Execute);
		}
		#endregion
		private System.ComponentModel.IContainer components;
		private DevExpress.ExpressApp.Actions.SimpleAction showHistoryAction;
		private DevExpress.ExpressApp.Actions.ParametrizedAction setCurrentDateAction;
	}
}
