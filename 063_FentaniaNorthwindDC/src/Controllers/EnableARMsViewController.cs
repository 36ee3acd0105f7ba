/*
 * View controller with no actions whose only job is model extension: it adds the IModelNorthwind
 * members to the IModelArmDesign model node.
 */
namespace Fentania.Northwind.DC.Controllers
{
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Model;
    using Fentania.Arms.Model;
    using Fentania.Northwind.DC.Model;

    public class EnableARMsViewController : ViewController, IModelExtender
    {
        private System.ComponentModel.IContainer components;

        #region IModelExtender Members

        /// <summary>
        /// The framework calls this while building the application model, so the extension holds
        /// whenever this controller is loaded.
        /// </summary>
        void IModelExtender.ExtendModelInterfaces(ModelInterfaceExtenders extenders)
        {
            extenders.Add<IModelArmDesign, IModelNorthwind>();
        }        
        #endregion

        public EnableARMsViewController()
        {
            this.InitializeComponent();
            base.RegisterActions(this.components);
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
        }
    }
}
