/*
 * View controller with one action, limited to Employee objects, that shows an info message built
 * from the action's caption.
 */
namespace Fentania.Northwind.DC.Controllers
{
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Actions;
    using Fentania.Northwind.DC.Classifiers;
    using Fentania.Utils;

    public class EmployeeViewController : ViewController
    {
        private System.ComponentModel.IContainer components;
        private SimpleAction simpleAction1;

        public EmployeeViewController()
        {
            this.InitializeComponent();
            base.RegisterActions(this.components);
        }

        private void simpleAction1_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            // The caption fills the {0} placeholder in the message text; the title and text are
            // fixed Russian strings rather than localized lookups.
            MessageObject.CreateMessageInfo(e.ShowViewParameters, base.Application, "Сообщение", "Выполняется '{0}' SimpleAction", new object[] { this.simpleAction1.Caption });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.simpleAction1 = new SimpleAction(this.components);
            this.simpleAction1.Caption = "Employee Text";
            this.simpleAction1.Category = "Actions";
            this.simpleAction1.ConfirmationMessage = null;
            this.simpleAction1.Id = "EmployeeText";
            this.simpleAction1.ImageName = null;
            this.simpleAction1.Shortcut = null;
            this.simpleAction1.Tag = null;
            this.simpleAction1.TargetObjectsCriteria = null;
            this.simpleAction1.TargetObjectType = typeof(Employee);
            this.simpleAction1.TargetViewId = null;
            this.simpleAction1.ToolTip = null;
            this.simpleAction1.TypeOfView = null;
            this.simpleAction1.Execute += new SimpleActionExecuteEventHandler(this.simpleAction1_Execute);
        }
    }
}
