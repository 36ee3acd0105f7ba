/*
 * Adds a note to the selected object through a popup detail view. The constructor registers the
 * AddNote action that the designer created. When the popup opens, the handler builds a
 * PersistentNote in a separate object space and attaches it to the current object. When that popup
 * view closes, the controller's own object space is refreshed so the new note shows up there.
 */
using System;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Utils;

namespace Fentania.BC.DC
{
    public partial class AddNoteViewController : ViewController
    {
        public AddNoteViewController()
        {
            InitializeComponent();
            RegisterActions(components);
        }

        protected virtual void AddNoteCustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs e)
        {
            if(View == null || View.CurrentObject == null) {
                return;
            }

            // An unsaved current object is turned away with a localized message before any second
            // object space is opened.
            if(ObjectSpace.IsNewObject(View.CurrentObject)) {
                throw new UserFriendlyException(CaptionHelper.GetLocalizedText("Messages", "NoteAddingException"));
            }
            // The note lives in its own object space, so the popup can be accepted or cancelled
            // without touching the current view's changes.
            IObjectSpace os = Application.CreateObjectSpace();

            PersistentNotesSupport ns = os.GetObject(View.CurrentObject as PersistentNotesSupport);
            if(ns == null) {
                return;
            }

            PersistentNote n = os.CreateObject<PersistentNote>();
            // When the current object is itself a note, the new note becomes its child and takes
            // the parent note's Owner.
            PersistentNote owner = ns as PersistentNote;
            if(owner != null) {
                n.Parent = owner;
                n.Owner = owner.Owner;
            } else {
                n.Owner = ns;
            }

            DetailView view = Application.CreateDetailView(os, n, true);
            e.View = view;

            view.Closed += DetailViewClosed;
        }

        /// <summary>
        /// The handler unsubscribes itself so that each popup view triggers only one refresh.
        /// </summary>
        protected void DetailViewClosed(object sender, EventArgs e) {
            ((DetailView)sender).Closed -= DetailViewClosed;
            ObjectSpace.Refresh();
        }
    }
}
