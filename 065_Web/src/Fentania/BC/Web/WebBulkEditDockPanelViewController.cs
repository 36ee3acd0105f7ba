/*
 * Web side of bulk editing. It adds a "MassEdit" dock panel through the docking window controller
 * and fills it with a detail view of a dynamic object built from the selected objects in a
 * separate object space. It also reshapes the panel's Save/Cancel toolbar. Every docking handler
 * filters on DockPanelGuid, so only this controller's panel is touched. The handlers share state
 * through fields: DockPanelAdded stores the panel item that RelationCreated, Relation and the
 * fields-mode handler read. OnActivated subscribes to everything and OnDeactivated unsubscribes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Core;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.Persistent.Base;

using Fentania.BC.Model;
using Fentania.DockPanels;
using Fentania.DockPanels.Model;
using Fentania.DockPanels.Web;
using Fentania.DockPanels.Web.Templates;
using Fentania.Model;
namespace Fentania.BC.Web {
	public class WebBulkEditDockPanelViewController : BulkEditDockPanelViewController {
		/// <summary>
		/// Null until DockPanelAdded sees this controller's panel, and reset to null on
		/// deactivation.
		/// </summary>
		private ViewsRelationDockPanelItem _dockPanelItem;
		private FentaniaDockingWebWindowController _dockingController;
		/// <summary>
		/// The modifications controller of the panel's own frame, whose Cancel this controller
		/// intercepts.
		/// </summary>
		private DevExpress.ExpressApp.Web.SystemModule.WebModificationsController _detailViewController;
		protected override void OnActivated() {
			base.OnActivated();
			// With no docking controller in the frame, no panel is added, but the fields-mode
			// action is still hooked.
			_dockingController = Frame.GetController<FentaniaDockingWebWindowController>();
			if (_dockingController != null) {
				_dockingController.AddCustomDockPanels += controller_AddCustomDockPanels;
				_dockingController.DockPanelAdded += _dockingController_DockPanelAdded;
				_dockingController.CustomCreateView += controller_CustomCreateView;
				_dockingController.DockPanelTemplateCreated += _dockingController_DockPanelTemplateCreated;
				_dockingController.DockPanelFrameCreated += _dockingController_DockPanelFrameCreated;
			}
			ChoiceFieldsSelectModeAction.SelectedItemChanged += ChoiceFieldsSelectModeAction_SelectedItemChanged;
		}
		void _dockingController_DockPanelFrameCreated(object sender, DockPanelItemEventArgs e) {
			if (e.DockPanelItem.Model.Guid != DockPanelGuid) {
				return;
			}
			// A recreated panel frame brings a new controller, so the handler is moved off the old
			// one first; otherwise Cancel on the old frame would still roll back.
			if (_detailViewController != null) {
				_detailViewController.CancelAction.Executing -= CancelAction_Executing;
			}
			_detailViewController = e.DockPanelItem.Frame.GetController<DevExpress.ExpressApp.Web.SystemModule.WebModificationsController>();
			if (_detailViewController != null) {
				_detailViewController.CancelAction.Executing += CancelAction_Executing;
			}
		}
		/// <summary>
		/// Cancel only discards pending changes in the panel's object space (DetailViewObjectSpace),
		/// whose rollback builds the panel's object again; setting e.Cancel stops the standard cancel,
		/// so the panel stays open.
		/// </summary>
		void CancelAction_Executing(object sender, System.ComponentModel.CancelEventArgs e) {
			DetailViewObjectSpace.Rollback();
			e.Cancel = true;
		}
		void _dockingController_DockPanelAdded(object sender, DockPanelAddedEventArgs e) {
			if (e.DockPanel.Model.Guid == DockPanelGuid) {
				_dockPanelItem = (ViewsRelationDockPanelItem)e.DockPanel;
				_dockPanelItem.RelationCreated += _dockPanelItem_RelationCreated;
			}
		}
		void _dockPanelItem_RelationCreated(object sender, EventArgs e) {
			if (_dockPanelItem.Relation != null) {
				Relation.ContextChanging += relation_ContextChanging;
			}
		}
		public ViewsRelation Relation {
			get {
				// Any exception, including one from reading a null _dockPanelItem before the panel
				// exists, is logged and turned into null. That lets OnDeactivated and
				// RelationCreated test Relation without a guard of their own.
				try
				{
					return _dockPanelItem.Relation;
				}
				catch
				{
					Tracing.Tracer.LogWarning("Can't get dockPanelItem. Call WebBulkEditDockPanelViewController.Relation for ViewsRelationDockPanelItem.");
					return null;
				}
			}
		}
		void _dockingController_DockPanelTemplateCreated(object sender, DockPanelItemEventArgs e) {
			if (e.DockPanelItem.Model.Guid == DockPanelGuid) {
				ToolbarSetting(e);
			}
		}
		private void ToolbarSetting(DockPanelItemEventArgs e) {
			DockPanelTemplateContent template = e.DockPanelItem.Frame.Template as DockPanelTemplateContent;
			ActionList actions = e.DockPanelItem.Frame.GetController<WebModificationsController>().Actions;
			// A template of another kind leaves the toolbar as it is.
			if (template == null || actions == null) {
				return;
			}
			// Save and Cancel move into one container with the id "Save". SaveAndClose is hidden
			// under the "Need" key because closing does not fit a panel that stays open.
			IActionContainer ActionContainer = new ContextActionsMenuContainer("Save");
			foreach (ActionBase action in actions) {
				if (action.Id == "Save" || action.Id == "Cancel") {
					ActionContainer.Register(action);
				}	
				if (action.Id == "SaveAndClose") {
					action.Active["Need"] = false;
				}
			}
			ActionContainer.ContainerId = "Save";
			template.RegisterActionContainers(new[] { ActionContainer });
		}
		/// <summary>
		/// Relation is read before _dockPanelItem is cleared, because the property goes through
		/// that field.
		/// </summary>
		protected override void OnDeactivated() {
			if (Relation != null) {
				Relation.ContextChanging -= relation_ContextChanging;
			}
			if (_dockPanelItem != null) {
				_dockPanelItem.RelationCreated -= _dockPanelItem_RelationCreated;
				_dockPanelItem = null;
			}
			if (_dockingController != null) {
				_dockingController.AddCustomDockPanels -= controller_AddCustomDockPanels;
				_dockingController.DockPanelAdded -= _dockingController_DockPanelAdded;
				_dockingController.CustomCreateView -= controller_CustomCreateView;
				_dockingController.DockPanelTemplateCreated -= _dockingController_DockPanelTemplateCreated;
				_dockingController.DockPanelFrameCreated -= _dockingController_DockPanelFrameCreated;
				_dockingController = null;
			}
			if (_detailViewController != null) {
				if (_detailViewController.CancelAction != null)
				{
					_detailViewController.CancelAction.Executing -= CancelAction_Executing;
				}
				_detailViewController = null;
			}
			if (ChoiceFieldsSelectModeAction != null) {
				ChoiceFieldsSelectModeAction.SelectedItemChanged -= ChoiceFieldsSelectModeAction_SelectedItemChanged;
			}
			base.OnDeactivated();
		}
		private void ChoiceFieldsSelectModeAction_SelectedItemChanged(object sender, EventArgs e) {
			if (ChoiceFieldsSelectModeAction.SelectedItem == null){
				return;
			}
			FieldsSelectMode mode = (FieldsSelectMode)ChoiceFieldsSelectModeAction.SelectedItem.Data;
			// Rebuilding only happens when the chosen mode differs from the one stored in the list
			// view model. The new mode is written to the model, the relation is refreshed with
			// true, and the panel's detail view is refreshed.
			if (mode != ((IModelListViewBulkEdit)View.Model).FieldsSelectMode){	
				View.Model.SetValue("FieldsSelectMode", (FieldsSelectMode)ChoiceFieldsSelectModeAction.SelectedItem.Data);
				RefreshRelation(_dockPanelItem.Relation, true);
				DockPanelDetailView.Refresh();
			}
		}
		/// <summary>
		/// Each time the panel's view is requested, a new object space and a new dynamic object are
		/// built from the current selection. The detail view is created as a root view in edit mode
		/// and stored in DockPanelDetailView.
		/// </summary>
		void controller_CustomCreateView(object sender, CustomCreateViewEventArgs e) {
			if (e.DockPanelItem.Model.Guid == DockPanelGuid){
				var detailViewObjectSpace = CreateObjectSpaceForDetailViewDockPanel();
				CreateDynamicObject(View.SelectedObjects, detailViewObjectSpace);
				DockPanelDetailView = Application.CreateDetailView(detailViewObjectSpace, DynamicObjectBySelected, true);
				DockPanelDetailView.Caption = CaptionHelper.GetLocalizedText("Captions", "MassEdit");
				DockPanelDetailView.ViewEditMode = ViewEditMode.Edit;
				e.View = DockPanelDetailView;
			}
		}
		/// <summary>
		/// The relation's context change is handled here by a refresh with false, and marked
		/// handled so the relation treats it as dealt with.
		/// </summary>
		void relation_ContextChanging(object sender, HandledEventArgs e) {
			RefreshRelation(sender, false);
			e.Handled = true;
		}
		/// <summary>
		/// Registers the panel's model with a Custom relation type, so its view comes from
		/// CustomCreateView rather than from a standard list–detail link. It has a header, close,
		/// pin, maximize and collapse buttons, no footer and no refresh button.
		/// </summary>
		void controller_AddCustomDockPanels(object sender, AddCustomDockPanelsEventArgs e) {
			List<IModelDockPanel> panels = e.Panels;
			CustomViewRelationDockPanelInfoWeb customDockPanel = new CustomViewRelationDockPanelInfoWeb();
			customDockPanel.Caption = CaptionHelper.GetLocalizedText("Captions", "MassEdit");
			customDockPanel.Guid = DockPanelGuid;
			customDockPanel.Visible = true;
			customDockPanel.AllowClose = true;
			customDockPanel.AllowEdit = true;
			customDockPanel.AllowResize = true;
			customDockPanel.ShowCollapseButton = true;
			customDockPanel.ShowFooter = false;
			customDockPanel.ShowHeader = true;
			customDockPanel.ShowMaximizeButton = true;
			customDockPanel.ShowPinButton = true;
			customDockPanel.ShowRefreshButton = false;
			customDockPanel.RelationType = ViewsRelationTypes.Custom;
			panels.Add(customDockPanel);
		}
	}
}
