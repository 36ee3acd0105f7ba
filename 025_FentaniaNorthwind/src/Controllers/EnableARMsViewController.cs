/*
 * Extends the application model so every ARM design node also carries the Northwind model members;
 * the framework finds this extension because the controller implements IModelExtender. The
 * controller itself has no actions and an empty container.
 */
using System.ComponentModel;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.CloneObject;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;

using Fentania.BC.Settings;
using Fentania.Filters;
using Fentania.DockPanels;
using Fentania.Arms.Model;
using Fentania.Northwind.Model;

namespace Fentania.Northwind.Controllers
{
    public class EnableARMsViewController : ViewController, IModelExtender
    {
        private IContainer components;

        public EnableARMsViewController()
        {
            InitializeComponent();

            RegisterActions(components);
        }

        void IModelExtender.ExtendModelInterfaces(ModelInterfaceExtenders extenders)
        {
            // IModelArmDesign is the node type being extended, and IModelNorthwind is the
            // interface added to it.
            extenders.Add< IModelArmDesign, IModelNorthwind >();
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
        }
    }
}
