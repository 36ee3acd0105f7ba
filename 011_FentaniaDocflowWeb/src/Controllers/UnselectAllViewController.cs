using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.TreeListEditors.Web;
using DevExpress.Web;
using DevExpress.Web.ASPxTreeList;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.Web.ASPxGridView;
using Fentania.BC.ToDoList.Controllers;
using DevExpress.ExpressApp.Templates;

namespace Fentania.Docflow.Web.Controllers {
    /// <summary>
    /// Clears the selection in the nested task list of a document's to-do view after a task action is executed.
    /// </summary>
    public class UnselectAllViewController : ViewController<ListView> {
        private IContainer components = null;
        private const string MainView = "Fentania.Docflow.IDocflowSupport_DetailView_ToDo";

        /// <summary>
        /// Initializes a new instance of the <see cref="UnselectAllViewController"/> class.
        /// </summary>
        public UnselectAllViewController() {
            InitializeComponent();
            RegisterActions(components);
        }
        
        /// <summary>
        /// Subscribes to the completion of the task actions.
        /// </summary>
        protected override void OnActivated() {
            base.OnActivated();
            // The task actions may be absent, so each is checked before subscribing.
            if (ApprovalTaskViewController.executeTaskAction != null)
                ApprovalTaskViewController.executeTaskAction.ExecuteCompleted += new EventHandler<ActionBaseEventArgs>(ExecuteTaskActionExecuteCompleted);
            if (ApprovalTaskViewController.succeededTaskAction != null)
                ApprovalTaskViewController.succeededTaskAction.ExecuteCompleted += new EventHandler<ActionBaseEventArgs>(ExecuteTaskActionExecuteCompleted);
        }

        /// <summary>
        /// Unsubscribes from the completion of the task actions.
        /// </summary>
        protected override void OnDeactivated() {
            if (ApprovalTaskViewController.executeTaskAction != null)
                ApprovalTaskViewController.executeTaskAction.ExecuteCompleted -= new EventHandler<ActionBaseEventArgs>(ExecuteTaskActionExecuteCompleted);
            if (ApprovalTaskViewController.succeededTaskAction != null)
                ApprovalTaskViewController.succeededTaskAction.ExecuteCompleted -= new EventHandler<ActionBaseEventArgs>(ExecuteTaskActionExecuteCompleted);
            base.OnDeactivated();
        }

        /// <summary>
        /// Called after a task action finishes so rows acted on do not stay selected in the nested
        /// list.
        /// </summary>
        private void ExecuteTaskActionExecuteCompleted(object sender, ActionBaseEventArgs e) {
            // quit if the view is no more valid
            if (View == null)
                return;
            // get the editor
            ListEditor listEditor = View.Editor;
            // clear the selection
            if (listEditor is ASPxGridListEditor) {
                // Grid and tree list editors clear their selections through different APIs, and
                // either control may not be created yet.
                ASPxGridView grid = (listEditor as ASPxGridListEditor).Grid;
                if (grid != null)
                    grid.Selection.UnselectAll();
            } else if (listEditor is ASPxTreeListEditor) {
                ASPxTreeList grid = (listEditor as ASPxTreeListEditor).TreeList;
                if (grid != null)
                    grid.UnselectAll();
            }
        }

        /// <summary>
        /// The task actions belong to this frame's task controller, so the handlers are tied to
        /// actions in the same frame.
        /// </summary>
        private TaskViewController ApprovalTaskViewController {
            get {
                return Frame.GetController<TaskViewController>();
            }
        }

        /// <summary>
        /// Activates the controller only inside the to-do view of a document.
        /// </summary>
        protected override void OnViewChanged() {
            base.OnViewChanged();
            // Root frames leave the activation key untouched; nested frames enable the controller
            // only inside the document's to-do detail view.
            NestedFrame nestedFrame = Frame as NestedFrame;
            if (nestedFrame == null)
                return;
            string viewId = nestedFrame.ViewItem.View.Id;
            // The "ActiveForToDoList" key is true only when the host view id equals MainView.
            this.Active.SetItemValue("ActiveForToDoList", viewId == MainView);
        }

        /// <summary>
        /// Disposes of the resources (other than memory) used by the <see cref="UnselectAllViewController"/>.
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
            this.TargetObjectType = typeof(DC.IDocflowTask);
            this.TargetViewNesting = Nesting.Nested;
            this.TargetViewType = ViewType.ListView;
            this.TypeOfView = typeof(ListView);
        }
        #endregion
    }
}
