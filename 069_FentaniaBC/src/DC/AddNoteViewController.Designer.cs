namespace Fentania.BC.DC
{
    partial class AddNoteViewController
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
            this.AddNote = new DevExpress.ExpressApp.Actions.PopupWindowShowAction(this.components);
            // 
            // AddNote
            // 
            this.AddNote.AcceptButtonCaption = null;
            this.AddNote.CancelButtonCaption = null;
            this.AddNote.Caption = "Add Note";
            this.AddNote.Category = "Actions";
            this.AddNote.ConfirmationMessage = null;
            this.AddNote.Id = "AddNote";
            this.AddNote.ImageName = "Action_New";
            this.AddNote.PaintStyle = DevExpress.ExpressApp.Templates.ActionItemPaintStyle.CaptionAndImage;
            this.AddNote.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.RequireSingleObject;
            this.AddNote.Shortcut = null;
            this.AddNote.Tag = null;
            this.AddNote.TargetObjectsCriteria = null;
            this.AddNote.TargetObjectType = typeof(Fentania.BC.DC.NotesSupport);
            this.AddNote.TargetViewId = null;
            this.AddNote.ToolTip = null;
            this.AddNote.TypeOfView = null;
            this.AddNote.CustomizePopupWindowParams += new DevExpress.ExpressApp.Actions.CustomizePopupWindowParamsEventHandler(this.AddNoteCustomizePopupWindowParams);
        }

        #endregion

        private DevExpress.ExpressApp.Actions.PopupWindowShowAction AddNote;

    }
}
