using System.ComponentModel;
using DevExpress.ExpressApp;
using Fentania.BC.Annotations;

namespace Fentania.Northwind.Reports
{
    /// <summary>
    /// XAF module for the order reports; it registers no types or controllers itself.
    /// </summary>
    public sealed class FentaniaNorthwindReportsModule : ModuleBase
    {
        private IContainer components;

        public FentaniaNorthwindReportsModule()
        {
            InitializeComponent();   
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are disposed, and only when called from Dispose.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }
}
