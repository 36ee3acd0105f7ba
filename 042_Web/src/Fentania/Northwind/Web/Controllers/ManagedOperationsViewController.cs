/*
 * Adds one simple action that, when run, opens a list of ManagedOperationStorage objects as a new
 * view. The constructor builds the action in InitializeComponent inside the components container
 * and then registers that container's actions, and Dispose releases the container.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using DevExpress.ExpressApp.ViewVariantsModule;
using DevExpress.ExpressApp.ViewVariantsModule.Activators;
using System.ComponentModel.Design;

namespace Fentania.Northwind.Web.Controllers
{
    public class ManagedOperationsViewController : ViewController
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.ExpressApp.Actions.SimpleAction SynsOperation;

        public ManagedOperationsViewController()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because only then does components hold the action
            // to register.
            RegisterActions(components);
        }
        private void SynsOperation_Execute(object sender, DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs e)
        {
            // A fresh object space keeps the opened list apart from the current view's objects and
            // changes.
            IObjectSpace objectSpace = Application.CreateObjectSpace();
            CollectionSource col = new CollectionSource(objectSpace, typeof(Fentania.ManagedOperations.ManagedOperationStorage));
            // The default list view id for the type is used, so model settings for that id shape
            // the opened list.
            string listViewId = Application.GetListViewId(typeof(Fentania.ManagedOperations.ManagedOperationStorage));
            // Assigning CreatedView lets the framework show the list once the action handler
            // returns.
            e.ShowViewParameters.CreatedView = Application.CreateListView(listViewId, col, true);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SynsOperation = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            // 
            // SynsOperation
            // 
            this.SynsOperation.Caption = "Syns Operation";
            this.SynsOperation.Category = "ManagedOperations";
            this.SynsOperation.Id = "SynsOperation";
            this.SynsOperation.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SynsOperation_Execute);
        }
        #endregion


    }
}
