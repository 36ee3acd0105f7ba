namespace Fentania.Reports.File
{
    partial class FentaniaReportsFileModule
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.RequiredModuleTypes.Add(typeof(FentaniaReportsModule));
        }
    }
}
