/*
 * A window controller that adds a checked "DockingEnabled" toggle, which switches the frame's
 * docking controller on or off. Once a frame is assigned, the controller subscribes to that
 * frame's template changes. From then on it stays active only while the template is an
 * IDockManagerHolder.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using Fentania.DockPanels;

namespace Fentania.Northwind.DC.Win {
	public class TestDockingWindowController : WindowController {
		private IContainer components;
		/// <summary>
		/// Starts checked, so the docking controller is not turned off until the user clears the
		/// toggle.
		/// </summary>
		private Fentania.Actions.CheckAction checkAction1;
		public TestDockingWindowController() {
			InitializeComponent();
			base.RegisterActions(components);
		}
		private void checkAction1_CheckedChanged(object sender, EventArgs e) {
			var controller = this.Frame.GetController<FentaniaDockingWindowController>();
			if(controller == null) {
				return;
			}
			// A false value under the "Docking enabled" key deactivates the docking controller,
			// and checking the toggle again removes that block. With no docking controller in the
			// frame, the toggle does nothing.
			controller.Active.SetItemValue("Docking enabled", checkAction1.Checked);
		}
		private void TestDockingWindowController_FrameAssigned(object sender, EventArgs e) {
			// Subscribing here, not in the constructor, is needed because Frame is only available
			// once it has been assigned.
			Frame.TemplateChanged += Frame_TemplateChanged;
		}
		private void Frame_TemplateChanged(object sender, EventArgs e) {
			// Re-evaluated on every template change, so moving to a template without a dock
			// manager deactivates this controller and hides its toggle.
			Active["IDockManagerHolder"] = Frame.Template is DevExpress.ExpressApp.Win.SystemModule.IDockManagerHolder;
		}
		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.checkAction1 = new Fentania.Actions.CheckAction(this.components);
			this.checkAction1.Caption = "DockingEnabled";
			this.checkAction1.Checked = true;
			this.checkAction1.Id = "DockingEnabled";
			this.checkAction1.CheckedChanged += new System.EventHandler<System.EventArgs>(this.checkAction1_CheckedChanged);
			this.FrameAssigned += new System.EventHandler(this.TestDockingWindowController_FrameAssigned);
		}
		#endregion
	}
}
