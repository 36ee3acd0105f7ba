/*
 * Web module that makes WebDynamicPropertyEditor the editor for DynamicPropertiesObject properties
 * under the alias "DynamicDetailPropertyEditor". It also declares FentaniaBCModule and
 * SystemAspNetModule as required modules; the constructor adds them through InitializeComponent.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Web.SystemModule;
using Fentania.BC;
using Fentania.BC.DynamicProperties;
using DevExpress.ExpressApp.SystemModule;

namespace Fentania.BC.Web
{
    [ToolboxTabName("Fentania 14.1: Modules")]
    [ToolboxItemFilter("Xaf.Platform.Web")]
    [ToolboxBitmap(typeof(FentaniaBCWebModule), "Bitmaps256.BC_Web.ico")]
    public sealed class FentaniaBCWebModule : ModuleBase
    {
        private IContainer components;
        public FentaniaBCWebModule()
        {
            InitializeComponent();
        }
        protected override void RegisterEditorDescriptors(List<DevExpress.ExpressApp.Editors.EditorDescriptor> editorDescriptors)
        {
            // The two true arguments make this the default alias for DynamicPropertiesObject and
            // the default editor for that alias.
            editorDescriptors.Add(new DevExpress.ExpressApp.Editors.PropertyEditorDescriptor(new DevExpress.ExpressApp.Editors.AliasAndEditorTypeRegistration("DynamicDetailPropertyEditor", typeof(DynamicPropertiesObject), true, typeof(Editors.WebDynamicPropertyEditor), true)));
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
            this.RequiredModuleTypes.Add(typeof(FentaniaBCModule));
            this.RequiredModuleTypes.Add(typeof(SystemAspNetModule));
        }

    }
}
