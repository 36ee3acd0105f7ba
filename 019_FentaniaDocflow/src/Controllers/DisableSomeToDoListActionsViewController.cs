/*
 * Hides two actions of the to-do list TaskViewController, LockForOtherUsers and Unassign, in any
 * frame where that controller is present. Both are switched off under the same "Disabled in
 * docflow" key.
 */
namespace Fentania.Docflow.Controllers {
    using System.ComponentModel;
    using DevExpress.ExpressApp;
    using Fentania.BC.ToDoList.Controllers;

    public class DisableSomeToDoListActionsViewController : ViewController {
        private IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new Container();
        }
        public DisableSomeToDoListActionsViewController() {
            InitializeComponent();
            RegisterActions(components);
        }

        TaskViewController ApprovalTaskViewController { get { return Frame.GetController<TaskViewController>(); } }


        protected override void OnActivated() {
            base.OnActivated();

            // The actions are switched off only if the task controller exists and is already
            // active when this controller activates. A later change to its state is not handled
            // here.
            if (ApprovalTaskViewController != null && ApprovalTaskViewController.Active) {
                ApprovalTaskViewController.LockForOtherUsers.Active.SetItemValue("Disabled in docflow", false);
                ApprovalTaskViewController.Unassign.Active.SetItemValue("Disabled in docflow", false);
            }
        }


    }
}
