using System;
using System.Linq;
using System.ComponentModel;
using DevExpress.ExpressApp;
using Fentania.Editors.Web;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Actions;

namespace Fentania.Docflow.Web.Controllers {
    /// <summary>
    /// Shows the note text as a preview in the notes tree list.
    /// </summary>
    public class NotesPreviewViewController : ViewController {
        private IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="NotesPreviewViewController"/> class.
        /// </summary>
        public NotesPreviewViewController() {
            InitializeComponent();
            RegisterActions(components);
        }
        /// <summary>
        /// Subscribes to the creation of the list editor controls.
        /// </summary>
        protected override void OnActivated() {
            base.OnActivated();
            // The cast to ListView assumes TargetViewType keeps this controller on list views;
            // only hierarchy node tree editors get the preview.
            if (((ListView)View).Editor is ASPxHierarchyNodeListEditor) {
                ((ASPxHierarchyNodeListEditor)((ListView)View).Editor).ControlsCreated += new EventHandler(EditorControlsCreated);
            }
        }

        /// <summary>
        /// The tree list exists only after controls are created, so the preview is configured here
        /// rather than on activation.
        /// </summary>
        private void EditorControlsCreated(object sender, EventArgs e) {
            ASPxHierarchyNodeListEditor treeListEditor = (ASPxHierarchyNodeListEditor)sender;

            // "Text" must name a field of the note type for the preview row to show content.
            treeListEditor.TreeList.PreviewFieldName = "Text";
            treeListEditor.TreeList.Settings.ShowPreview = true;
        }

        /// <summary>
        /// Unsubscribes from the creation of the list editor controls.
        /// </summary>
        protected override void OnDeactivated() {
            // Unsubscribing on deactivation keeps the handler from piling up on an editor that
            // outlives the controller.
            if (((ListView)View).Editor is ASPxHierarchyNodeListEditor) {
                ((ASPxHierarchyNodeListEditor)((ListView)View).Editor).ControlsCreated -= new EventHandler(EditorControlsCreated);
            }
            base.OnDeactivated();
        }

        /// <summary>
        /// Disposes of the resources (other than memory) used by the <see cref="NotesPreviewViewController"/>.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent() {
            this.TargetObjectType = typeof(DC.IDocflowNote);
            this.TargetViewType = ViewType.ListView;
            this.TypeOfView = typeof(ListView);
        }
        #endregion
    }
}
