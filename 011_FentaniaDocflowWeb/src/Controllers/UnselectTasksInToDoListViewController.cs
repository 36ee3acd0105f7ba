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
using Fentania.Docflow.Web.Editors;

namespace Fentania.Docflow.Web.Controllers {
    /// <summary>
    /// Clears the selection in the root task list after a task action is executed.
    /// </summary>
    public class UnselectTasksInToDoListViewController : ViewController<ListView> {
        private IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="UnselectTasksInToDoListViewController"/> class.
        /// </summary>
        public UnselectTasksInToDoListViewController() {
            InitializeComponent();
            RegisterActions(components);
        }
        
        /// <summary>
        /// Subscribes to the completion of the task actions.
        /// </summary>
        protected override void OnActivated() {
            base.OnActivated();
            // Either task action may be absent, so each one is checked before subscribing.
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
        /// Runs after a task action completes in the root task list so acted-on rows are
        /// deselected.
        /// </summary>
        private void ExecuteTaskActionExecuteCompleted(object sender, ActionBaseEventArgs e) {
            // quit if the view is no more valid
            if (View == null)
                return;
            // get the editor
            ListEditor listEditor = View.Editor;
            // clear the selection
            if (listEditor is ASPxGridListEditor) {
                // Grid and tree list editors clear selection through different APIs, and their
                // controls may not exist yet.
                ASPxGridView grid = (listEditor as ASPxGridListEditor).Grid;
                if (grid != null)
                    grid.Selection.UnselectAll();
            } else if (listEditor is ASPxTreeListEditor) {
                ASPxTreeList grid = (listEditor as ASPxTreeListEditor).TreeList;
                if (grid != null)
                    grid.UnselectAll();
            }
            // With the docflow grid editor the main window view is also refreshed after the
            // selection is cleared.
            if(listEditor is DocflowGridListEditor)
                Application.MainWindow.View.Refresh();
        }

        private TaskViewController ApprovalTaskViewController {
            get {
                return Frame.GetController<TaskViewController>();
            }
        }

        /// <summary>
        /// Disposes of the resources (other than memory) used by the <see cref="UnselectTasksInToDoListViewController"/>.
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
            this.TargetViewNesting = Nesting.Root;
            this.TargetViewType = ViewType.ListView;
            this.TypeOfView = typeof(ListView);
        }
        #endregion
    }
}
