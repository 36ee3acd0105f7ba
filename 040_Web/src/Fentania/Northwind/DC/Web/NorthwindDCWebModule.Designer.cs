using System.ComponentModel;
using System.Collections.Generic;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;

using Fentania.Northwind.DC.Web.Editors;
using Fentania.Workplace.Web;
using Fentania.BC.BusinessOperations.Web;
using Fentania.Northwind.DC.BusinessOperations;

namespace Fentania.Northwind.DC.Web {
    [ToolboxItemFilter("Xaf.Platform.Web")]
    public sealed class NorthwindDCWebModule : ModuleBase {
        public NorthwindDCWebModule() {
            InitializeComponent();
        }

        protected override void RegisterEditorDescriptors(List<EditorDescriptor> editorDescriptors) {

            base.RegisterEditorDescriptors(editorDescriptors);
            editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("OlapMemberPropertyEditor", typeof(string), typeof(ASPxLookupOlapMembersPropertyEditor), false)));
            editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("OlapMemberPropertyEditor", typeof(Fentania.Olap.OlapMembersSet), typeof(ASPxLookupOlapMembersPropertyEditor), true)));

        } 
        
        #region Component Designer generated code
        
        private IContainer components; 
        
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            base.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Web.SystemModule.SystemAspNetModule));
            base.RequiredModuleTypes.Add(typeof(Fentania.Northwind.DC.NorthwindDCModule));
            base.RequiredModuleTypes.Add(typeof(Fentania.Workplace.Web.FentaniaWorkplaceWebModule));
            base.RequiredModuleTypes.Add(typeof(Fentania.BC.BusinessOperations.Web.FentaniaBusinessOperationsWebModule));
            base.RequiredModuleTypes.Add(typeof(Fentania.Northwind.DC.BusinessOperations.FentaniaNorthwindDCBusinessOperationsModule));
        }
        #endregion
    } 
}
