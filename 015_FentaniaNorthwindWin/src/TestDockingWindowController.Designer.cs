namespace Fentania.Northwind.Win {
	partial class TestDockingWindowController {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
			// 
			// checkAction1
			// 
			this.checkAction1.Caption = "DockingEnabled";
			this.checkAction1.Checked = true;
			this.checkAction1.Id = "DockingEnabled";
			this.checkAction1.CheckedChanged += new System.EventHandler<System.EventArgs>(this.checkAction1_CheckedChanged);
			// 
			// TestDockingWindowController
			// 
			this.FrameAssigned += new System.EventHandler(this.TestDockingWindowController_FrameAssigned);
		}

		#endregion

		private Fentania.Actions.CheckAction checkAction1;
	}
}
