/*
 * Routes the list view's standard Delete command through custom deletion for objects of type
 * IDocflowSupport. On activation it attaches a handler to the Executing event of the framework's
 * DeleteAction, and on deactivation it detaches it. The handler deletes the selected objects
 * itself, commits at once and cancels the standard action.
 */
namespace Fentania.Docflow.Controllers {
    using System.Collections;
    using System.ComponentModel;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Actions;
    using DevExpress.ExpressApp.SystemModule;

    public class DeleteDocumentsViewController : ViewController<ListView> {
        private IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new Container();
            TargetObjectType = typeof (IDocflowSupport);
        }

        public DeleteDocumentsViewController() {
            InitializeComponent();
            RegisterActions(components);
        }

        /// <summary>
        /// Looked up from the frame on every access, so it returns null when the frame has no
        /// DeleteObjectsViewController; both subscription methods check for that.
        /// </summary>
        DeleteObjectsViewController DeleteObjectsViewController { get { return Frame.GetController<DeleteObjectsViewController>(); } }

        protected override void OnActivated() {
            base.OnActivated();
            if (DeleteObjectsViewController != null) {
                DeleteObjectsViewController.DeleteAction.Executing += DeleteActionExecuting;
            }
        }

        /// <summary>
        /// Setting Cancel stops the standard delete from running after this handler has already
        /// deleted and committed. A selected object for which GetObject returns null is skipped.
        /// </summary>
        private void DeleteActionExecuting(object sender, CancelEventArgs e) {
            IList objets = View.SelectedObjects;
            foreach (var o in objets) {
                if (ObjectSpace.GetObject(o) != null)
                    ObjectSpace.Delete(o);
            }
            ObjectSpace.CommitChanges();
            e.Cancel = true;
        }

        protected override void OnDeactivated() {
            if (DeleteObjectsViewController != null) {
                DeleteObjectsViewController.DeleteAction.Executing -= DeleteActionExecuting;
            }
            base.OnDeactivated();
        }
    }
}
