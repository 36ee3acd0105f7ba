/*
 * Subclass of ActionsWindowController that inherits its three actions and adds none. Its own
 * container stays empty and is registered and disposed alongside the base container.
 */
namespace Fentania.Northwind.DC.Controllers
{
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Actions;
    using DevExpress.ExpressApp.Utils;

    public class DerivedActionsWindowController : ActionsWindowController
    {
        private System.ComponentModel.IContainer components;

        public DerivedActionsWindowController()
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
