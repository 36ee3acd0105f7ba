/*
 * Adds two popup actions to web list views in the Docflow UI. One answers the selected note,
 * document or task with a new note. The other creates a note for the document that owns a nested
 * note list. Each popup builds the note in its own object space, and closing the popup refreshes
 * the list's object space. While a note-supporting view is active, the shared add-note controller
 * is switched off.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using Fentania.Docflow.DC;
using Fentania.Docflow.Controllers;
using DevExpress.ExpressApp.Editors;

namespace Fentania.Docflow.Web.Controllers {
    /// <summary>
	/// <para>Represents a web version of the <see cref="ViewController"/> controller 
    /// that creates and answers to notes in the Docflow Module.
	/// </para>
	/// </summary>
    public class AnswerNoteViewController : ViewController {
        /// <summary>
        /// Owns both actions once InitializeComponent has run, and Dispose releases them through
        /// it.
        /// </summary>
        private IContainer components = null;
        private PopupWindowShowAction AnswerNote;
        private PopupWindowShowAction CreateNewNote;

        /// <summary>
        /// Disposes of the resources (other than memory) used by the <see cref="AnswerNoteViewController"/>.
        /// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        #region Component Designer generated code
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
            this.AnswerNote = new DevExpress.ExpressApp.Actions.PopupWindowShowAction(this.components);
            this.CreateNewNote = new DevExpress.ExpressApp.Actions.PopupWindowShowAction(this.components);			
            // 
            // AnswerNote
            // 
            this.AnswerNote.AcceptButtonCaption = null;
            this.AnswerNote.CancelButtonCaption = null;
            this.AnswerNote.Caption = "Answer Note";
            this.AnswerNote.Category = "ListView";
            this.AnswerNote.ConfirmationMessage = null;
            this.AnswerNote.Id = "AnswerNote";
            this.AnswerNote.ImageName = "Action_Answer";
            this.AnswerNote.PaintStyle = DevExpress.ExpressApp.Templates.ActionItemPaintStyle.CaptionAndImage;
            this.AnswerNote.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.RequireSingleObject;
            this.AnswerNote.Shortcut = null;
            this.AnswerNote.Tag = null;
            this.AnswerNote.TargetObjectsCriteria = null;
            this.AnswerNote.TargetObjectType = typeof(DC.IDocflowNotesSupport);
            this.AnswerNote.TargetViewId = null;
            this.AnswerNote.ToolTip = null;
            this.AnswerNote.TypeOfView = null;
            this.AnswerNote.CustomizePopupWindowParams += new DevExpress.ExpressApp.Actions.CustomizePopupWindowParamsEventHandler(AnswerNoteCustomizePopupWindowParams);
            // 
            // CreateNewNote
            // 
            this.CreateNewNote.AcceptButtonCaption = null;
            this.CreateNewNote.CancelButtonCaption = null;
            this.CreateNewNote.Caption = "Create New Note";
            this.CreateNewNote.Category = "ObjectsCreation";
            this.CreateNewNote.ConfirmationMessage = null;
            this.CreateNewNote.Id = "CreateNewNote";
            this.CreateNewNote.ImageName = null;
            this.CreateNewNote.Shortcut = null;
            this.CreateNewNote.Tag = null;
            this.CreateNewNote.TargetObjectsCriteria = null;
            this.CreateNewNote.TargetObjectType = typeof(DC.IDocflowNote);
            this.CreateNewNote.TargetViewId = null;
            this.CreateNewNote.TargetViewNesting = Nesting.Nested;
            this.CreateNewNote.ToolTip = null;
            this.CreateNewNote.TypeOfView = null;
            this.CreateNewNote.CustomizePopupWindowParams += new DevExpress.ExpressApp.Actions.CustomizePopupWindowParamsEventHandler(CreateNewNoteCustomizePopupWindowParams);
            this.TargetViewType = ViewType.ListView;
            this.TypeOfView = typeof(DevExpress.ExpressApp.ListView);
        }
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="AnswerNoteViewController"/> class.
        /// </summary>
		public AnswerNoteViewController() {
            InitializeComponent();
            // Must come after InitializeComponent, which creates the container and the actions
            // being registered.
            RegisterActions(components);
		}
        /// <summary>
        /// Fires the OnActivated event.
        /// </summary>
        protected override void OnActivated() {
            base.OnActivated();
            // Turns off the shared add-note controller under the "DisabledInDocflowWeb" key when
            // the view's type can be assigned to the notes-support interface.
            if (View != null && typeof(IDocflowNotesSupport).IsAssignableFrom(View.ObjectTypeInfo.Type)) {
                DocflowAddNoteViewController DocflowAddNote = Frame.GetController<DocflowAddNoteViewController>();
                DocflowAddNote.Active.SetItemValue("DisabledInDocflowWeb", false);
            }
            // The rest applies only inside a nested frame; in a root frame the CorrectView key on
            // CreateNewNote is left unset.
            NestedFrame nestedFrame = Frame as NestedFrame;
            if (nestedFrame == null)
                return;
            // This compares types for equality, so the owning view's object type must be
            // IDocflowSupport itself; a class that merely implements it gives false and hides the
            // action.
            if (nestedFrame.ViewItem.View.ObjectTypeInfo != null)
                CreateNewNote.Active.SetItemValue("CorrectView", nestedFrame.ViewItem.View.ObjectTypeInfo.Type == typeof(IDocflowSupport));
            else
                CreateNewNote.Active.SetItemValue("CorrectView", false);
        }
        protected override void OnDeactivated() {
            // The add-note controller is turned off only while this view is shown.
            Frame.GetController<DocflowAddNoteViewController>().Active.RemoveItem("DisabledInDocflowWeb");
            base.OnDeactivated();
        }
        private void AnswerNoteCustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs e) {
            // A separate object space keeps the new note apart from the list's own object space.
            IObjectSpace objectSpace = Application.CreateObjectSpace();
            DC.IDocflowNote note = objectSpace.CreateObject<DC.IDocflowNote>();
            // The selected object is reloaded into the new space, so the links set below point at
            // objects in the same space as the note.
            object currentObject = objectSpace.GetObject(View.CurrentObject);
            // Answering a note makes the new note its child and copies its document. Answering a
            // document links the note to it directly. Answering a task or task group sets Task and
            // takes the document from it. Any other object leaves the note unlinked.
            if (currentObject is IDocflowNote) {
                note.DocflowParentNote = (DC.IDocflowNote)currentObject;
                note.Document = note.DocflowParentNote.Document;
            } else if (currentObject is IDocflowSupport) {
                note.Document = (IDocflowSupport)currentObject;
            } else if (currentObject is IDocflowTasksHierarchy) {
                note.Task = (IDocflowTasksHierarchy)currentObject;
                note.Document = ((currentObject is IDocflowTask) ? ((IDocflowTask)currentObject).Document : ((IDocflowTasksGroup)currentObject).Document);
            }
            DetailView detailView = Application.CreateDetailView(objectSpace, note, true);
            e.View = detailView;
            // Once the popup closes, DetailViewClosed refreshes this list so the new note appears.
            detailView.Closed += new EventHandler(DetailViewClosed);
        }

        /// <summary>
        /// Removes its own subscription from the closed view, then refreshes the object space of
        /// this controller's list view.
        /// </summary>
        private void DetailViewClosed(object sender, EventArgs e) {
            ((DetailView)sender).Closed -= new EventHandler(DetailViewClosed);
            ObjectSpace.Refresh();
        }
        private void CreateNewNoteCustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs e) {
            IObjectSpace objectSpace = Application.CreateObjectSpace();
            DC.IDocflowNote note = objectSpace.CreateObject<DC.IDocflowNote>();
            // The cast relies on the action targeting nested views. The owning view's current
            // object becomes the note's document only if it is an IDocflowSupport; otherwise
            // Document stays unset.
            object currentObject = objectSpace.GetObject(((NestedFrame)this.Frame).ViewItem.View.CurrentObject);
            if (currentObject is IDocflowSupport)
                note.Document = (IDocflowSupport)currentObject;
            DetailView detailView = Application.CreateDetailView(objectSpace, note, true);
            e.View = detailView;
            detailView.Closed += new EventHandler(DetailViewClosed);
        }
    }
}
