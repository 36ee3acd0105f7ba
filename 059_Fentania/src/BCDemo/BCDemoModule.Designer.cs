namespace Fentania.BCDemo
{
    partial class BCDemoModule
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.RequiredModuleTypes.Add( typeof( DevExpress.ExpressApp.SystemModule.SystemModule ) );
            this.RequiredModuleTypes.Add( typeof( Fentania.BC.CD.FentaniaBCCDModule ) );
            this.RequiredModuleTypes.Add( typeof( Fentania.BC.Model.FentaniaBCModelModule ) );
            this.RequiredModuleTypes.Add( typeof( Fentania.BC.Versioning.FentaniaBCVersioningModule ) );
            this.RequiredModuleTypes.Add( typeof( Fentania.BC.Numerators.FentaniaBCNumeratorsModule ) );
            this.RequiredModuleTypes.Add( typeof( Fentania.BC.FentaniaBCModule ) );
            this.RequiredModuleTypes.Add( typeof( Fentania.FentaniaModule ) );
            this.RequiredModuleTypes.Add( typeof( Fentania.Editors.FentaniaEditorsModule ) );
            this.RequiredModuleTypes.Add( typeof( Fentania.Security.FentaniaSecurityModule ) );
            this.RequiredModuleTypes.Add( typeof( Fentania.Workflow.FentaniaWorkflowModule ) );
            this.RequiredModuleTypes.Add( typeof( Fentania.BC.Settings.FentaniaBCSettingsModule ) );
            this.RequiredModuleTypes.Add( typeof( Fentania.Docflow.FentaniaDocflowModule ) );
        }
    }
}
