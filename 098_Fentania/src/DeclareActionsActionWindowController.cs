/*
 * Adds an aggregated "Actions" action to every frame this controller is attached to. Once a frame
 * is assigned, each template change appends a localized diagnostic suffix to that action's caption
 * when the frame is a window other than the main one.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Utils;
using System.ComponentModel;
using DevExpress.ExpressApp.Xpo;
using Fentania.Actions;
using DevExpress.ExpressApp.SystemModule;

namespace Fentania {
	public class DeclareActionsActionWindowController : DevExpress.ExpressApp.Controller {
		private IContainer components;
		private AggregatedAction actionsAggregatedAction;

		public DeclareActionsActionWindowController() {
			InitializeComponent();
			// The constructor registers every action created in InitializeComponent, so the
			// aggregated action is available as soon as the controller exists.
			RegisterActions(components);
		}
		void DeclareActionsActionWindowController_FrameAssigned(object sender, EventArgs e) {
			Frame.TemplateChanged += Frame_TemplateChanged;
		}
		void Frame_TemplateChanged(object sender, EventArgs e) {
			Window window = Frame as Window;
			string diagnosticChildWindowAddition = " " + CaptionHelper.GetLocalizedText("Captions", "DiagnosticChildWindowAddition");
			// The suffix is removed first so that repeated template changes, or a window that
			// becomes main, never leave the suffix on the caption or add it twice.
			actionsAggregatedAction.Caption = actionsAggregatedAction.Caption.Replace(diagnosticChildWindowAddition, "");
			if(window != null && !window.IsMain) {
				actionsAggregatedAction.Caption = actionsAggregatedAction.Caption + diagnosticChildWindowAddition;
			}
		}
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.actionsAggregatedAction = new AggregatedAction(this.components);
			// 
			// actionsAggregatedAction
			// 
			this.actionsAggregatedAction.Caption = "Actions";
			this.actionsAggregatedAction.ConfirmationMessage = null;
			this.actionsAggregatedAction.CreateGroups = false;
			this.actionsAggregatedAction.Id = "ActionsAggregatedAction";
			this.actionsAggregatedAction.ImageName = null;
			this.actionsAggregatedAction.ItemType = SingleChoiceActionItemType.ItemIsOperation;
			this.actionsAggregatedAction.RootCategory = "Actions";
			this.actionsAggregatedAction.Shortcut = null;
			this.actionsAggregatedAction.ShowItemsOnClick = true;
			this.actionsAggregatedAction.Tag = null;
			this.actionsAggregatedAction.TargetObjectsCriteria = null;
			this.actionsAggregatedAction.TargetViewId = null;
			this.actionsAggregatedAction.ToolTip = null;
			this.actionsAggregatedAction.TypeOfView = null;
			// 
			// DeclareActionsActionWindowController
			// 
			this.FrameAssigned += new System.EventHandler(this.DeclareActionsActionWindowController_FrameAssigned);
		}
	}
}
