/*
 * Web module that requires the core managed-operations module, the ASP.NET system module and the
 * web editors module. It makes the shared helper factory produce web helpers and registers
 * property editors for ManagedOperationStatus.
 */
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;

using DevExpress.ExpressApp;
using DevExpress.Utils;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.ExpressApp.Web.SystemModule;

using Fentania.ManagedOperations;
using Fentania.Editors.Web;
using Fentania.ManagedOperations.Web.Editors.ASPx;
using DevExpress.ExpressApp.Editors;

namespace Fentania.ManagedOperations.Web {
	[ToolboxBitmap(typeof(FentaniaManagedOperationsWebModule), "Bitmaps256.ManagedOperations_Web.ico")]
	[ToolboxItemFilter("Xaf.Platform.Web")]
    [ToolboxTabName("Fentania 14.1: Modules")]
	public sealed class FentaniaManagedOperationsWebModule : ModuleBase {
		private IContainer components;

		public FentaniaManagedOperationsWebModule() {
			InitializeComponent();
		}

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			RequiredModuleTypes.Add(typeof(FentaniaManagedOperationsModule));
			RequiredModuleTypes.Add(typeof(SystemAspNetModule));
			RequiredModuleTypes.Add(typeof(FentaniaEditorsWebModule));
		}

        public override void Setup(XafApplication application) {
            base.Setup(application);
            // This is a static setting, so it affects every later helper created through
            // SyncManagedOperationHelper in the AppDomain, not only this application.
            SyncManagedOperationHelper.HelperType = typeof(WebSyncManagedOperationHelper);
        }
        protected override void RegisterEditorDescriptors(List<EditorDescriptor> editorDescriptors) {
            base.RegisterEditorDescriptors(editorDescriptors);
            // Defines the ManagedOperationStatusEditor alias for ManagedOperationStatus properties
            // and makes it their default.
            editorDescriptors.Add(new PropertyEditorDescriptor(new AliasRegistration("ManagedOperationStatusEditor", typeof(ManagedOperationStatus), true)));
            // The standard enum editor is the default implementation of the alias. The status
            // editor below is registered as non-default, so it is used only where the model names
            // it explicitly.
            editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("ManagedOperationStatusEditor", typeof(ManagedOperationStatus), typeof(ASPxEnumPropertyEditor), true)));
            editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("ManagedOperationStatusEditor", typeof(ManagedOperationStatus), typeof(ASPxManagedOperationStatusEditor), false)));
        }
	}
}
