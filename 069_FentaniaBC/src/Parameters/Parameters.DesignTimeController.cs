/*
 * Designer half of ParametersViewController: creates the two single-object SimpleActions, sets
 * their IDs, captions, images and RecordEdit category, and wires their Execute events to handlers
 * in the other half. Both actions are owned by the components container, which is disposed along
 * with the controller.
 */
namespace Fentania.BC.Parameters {

	partial class ParametersViewController
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.showCalculatedParametersAction = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.parameterCalculatorAction = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            // 
            // showCalculatedParametersAction
            // 
            this.showCalculatedParametersAction.Caption = "Show Calculated Parameters";
            this.showCalculatedParametersAction.Category = "RecordEdit";
            this.showCalculatedParametersAction.ConfirmationMessage = null;
            this.showCalculatedParametersAction.Id = "ShowCalculatedParameters";
            this.showCalculatedParametersAction.ImageName = "CalculateParameters";
            this.showCalculatedParametersAction.PaintStyle = DevExpress.ExpressApp.Templates.ActionItemPaintStyle.Image;
            this.showCalculatedParametersAction.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.RequireSingleObject;
            this.showCalculatedParametersAction.Shortcut = null;
            this.showCalculatedParametersAction.Tag = null;
            this.showCalculatedParametersAction.TargetObjectsCriteria = null;
            this.showCalculatedParametersAction.TargetViewId = null;
            this.showCalculatedParametersAction.ToolTip = null;
            this.showCalculatedParametersAction.TypeOfView = null;
            this.showCalculatedParametersAction.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.simpleAction1_Execute);
            // 
            // parameterCalculatorAction
            // 
            this.parameterCalculatorAction.Caption = "Parameter Calculator";
            this.parameterCalculatorAction.Category = "RecordEdit";
            this.parameterCalculatorAction.ConfirmationMessage = null;
            this.parameterCalculatorAction.Id = "ParameterCalculator";
            this.parameterCalculatorAction.ImageName = "Action_Calculator";
            this.parameterCalculatorAction.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.RequireSingleObject;
            this.parameterCalculatorAction.Shortcut = null;
            this.parameterCalculatorAction.Tag = null;
            this.parameterCalculatorAction.TargetObjectsCriteria = null;
            this.parameterCalculatorAction.TargetViewId = null;
            this.parameterCalculatorAction.ToolTip = null;
            this.parameterCalculatorAction.TypeOfView = null;
            this.parameterCalculatorAction.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.ParameterCalculatorAction_Execute);
        }

        #endregion

		private DevExpress.ExpressApp.Actions.SimpleAction showCalculatedParametersAction;
		private DevExpress.ExpressApp.Actions.SimpleAction parameterCalculatorAction;
	}
}
