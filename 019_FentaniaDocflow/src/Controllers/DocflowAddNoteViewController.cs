/*
 * Adapts the inherited Add Note command to docflow objects, and switches off the standard New
 * command for views of docflow note types. When the current object supports docflow notes, the
 * popup shows a new IDocflowNote in its own object space. The note is linked to the current
 * object: a parent note (with that note's document), a document, or a task or task group (with its
 * document). The key on the New command is set on activation and again on each view change, and it
 * is removed on deactivation.
 */
namespace Fentania.Docflow.Controllers {
    using System.ComponentModel;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Actions;
    using DevExpress.ExpressApp.SystemModule;

    using Fentania.BC.DC;
    using Fentania.Docflow.DC;

    public class DocflowAddNoteViewController : AddNoteViewController {
        private const string DisableKey = "Disable in AddNoteViewController";
        private IContainer components;

        public DocflowAddNoteViewController() {
            InitializeComponent();
            RegisterActions(components);
        }

        private NewObjectViewController NewObjectViewController { get { return Frame.GetController<NewObjectViewController>(); } }

        protected override void OnActivated() {
            base.OnActivated();
            // The item value is false for note types, which switches off New for them. For any
            // other type it is true and leaves New as it was.
            if (View.ObjectTypeInfo != null) {
                NewObjectViewController.Active.SetItemValue(DisableKey, !typeof(IDocflowNote).IsAssignableFrom(View.ObjectTypeInfo.Type));
            }
        }

        protected override void AddNoteCustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs e) {
            // Only types that implement IDocflowNotesSupport get the docflow note. All other types
            // fall back to the inherited popup.
            if (!typeof(IDocflowNotesSupport).IsAssignableFrom(View.ObjectTypeInfo.Type)) {
                base.AddNoteCustomizePopupWindowParams(sender, e);
                return;
            }

            var objectSpace = Application.CreateObjectSpace();
            var note = objectSpace.CreateObject<IDocflowNote>();
            // The current object is fetched into the new object space so that the links set on the
            // note point to objects in the same space as the note.
            var currentObject = objectSpace.GetObject(View.CurrentObject);
            if (currentObject is IDocflowNote) {
                note.DocflowParentNote = (IDocflowNote)currentObject;
                note.Document = note.DocflowParentNote.Document;
            } else if (currentObject is IDocflowSupport) {
                note.Document = (IDocflowSupport)currentObject;
            } else if (currentObject is IDocflowTasksHierarchy) {
                note.Task = (IDocflowTasksHierarchy)currentObject;
                // Any task hierarchy object that is not an IDocflowTask is cast to
                // IDocflowTasksGroup to read its document.
                note.Document = currentObject is IDocflowTask ? ((IDocflowTask)currentObject).Document : ((IDocflowTasksGroup)currentObject).Document;
            }

            var view = Application.CreateDetailView(objectSpace, note, true);
            e.View = view;
            // The inherited DetailViewClosed handler is attached to the popup view.
            view.Closed += DetailViewClosed;
        }
        protected override void OnViewChanged() {
            base.OnViewChanged();
            if (View.ObjectTypeInfo != null) {
                NewObjectViewController.Active.SetItemValue(DisableKey, !typeof(IDocflowNote).IsAssignableFrom(View.ObjectTypeInfo.Type));
            }
        }
        protected override void OnDeactivated() {
            NewObjectViewController.Active.RemoveItem(DisableKey);
            base.OnDeactivated();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {

        }
    }
}
