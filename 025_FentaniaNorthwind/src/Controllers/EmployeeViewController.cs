/*
 * Adds an 'Employee Text' action to views of Employee objects that, when run, shows an info
 * message naming the action.
 */
using System.ComponentModel;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;

using Fentania.Utils;
using Fentania.Northwind.Classifiers;

namespace Fentania.Northwind.Controllers
{
    public class EmployeeViewController : ViewController
    {
        private IContainer components;
        private SimpleAction simpleAction1;

        public EmployeeViewController()
        {
            InitializeComponent();

            RegisterActions(components);
        }

        /// <summary>
        /// Runs only where the action is active, which TargetObjectType limits to Employee views.
        /// </summary>
        private void simpleAction1_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            MessageObject.CreateMessageInfo(e.ShowViewParameters, base.Application, "Сообщение", "Выполняется '{0}' SimpleAction", simpleAction1.Caption);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.simpleAction1 = new SimpleAction(this.components);
            // 
            // simpleAction1
            // 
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
