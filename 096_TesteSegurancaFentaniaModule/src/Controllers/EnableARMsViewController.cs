using System.ComponentModel;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using Fentania.Arms.Model;
using TesteSegurancaFentania.Module.Model;
namespace TesteSegurancaFentania.Module.Controllers {
    /// <summary>
    /// The controller has no actions of its own. It exists to extend the application model through
    /// IModelExtender.
    /// </summary>
    public class EnableARMsViewController : ViewController, IModelExtender {
        private IContainer components = null;

        public EnableARMsViewController() {
            InitializeComponent();
            RegisterActions(components);
        }

        /// <summary>
        /// Adds IModelTesteSegurancaFentania to every IModelArmDesign node, so the EnableARMs setting
        /// shows up on the workplace design node of the application model.
        /// </summary>
        void IModelExtender.ExtendModelInterfaces(ModelInterfaceExtenders extenders) { extenders.Add<IModelArmDesign, IModelTesteSegurancaFentania>(); }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }
    }
}
