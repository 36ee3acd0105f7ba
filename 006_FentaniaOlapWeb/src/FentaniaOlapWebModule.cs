/*
 * Plugs the OLAP web features into an XAF (DevExpress ExpressApp) application. The constructor
 * runs InitializeComponent, which lists the modules this one depends on. The framework then calls
 * RegisterEditorDescriptors, which maps the OLAP info and member types to web list and property
 * editors. Each mapping pairs an alias with a data type and an editor type, and its last flag
 * marks whether that editor becomes the type's default.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Web.SystemModule;
using Fentania.Olap.Web.Editors;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using Lanvafen.Olap.Core.Metadata;

namespace Fentania.Olap.Web
{
    [ToolboxItemFilter("Xaf.Platform.Web")]
    [DevExpress.Utils.ToolboxTabName("Fentania 14.1: Modules")]
    [System.Drawing.ToolboxBitmap(typeof(FentaniaOlapWebModule), "Bitmaps256.Olap_Web.ico")]
    public sealed class FentaniaOlapWebModule : ModuleBase 
    {
        private IContainer components;

        public FentaniaOlapWebModule() {
            InitializeComponent();
        }

        protected override void RegisterEditorDescriptors(List<EditorDescriptor> editorDescriptors) {
            base.RegisterEditorDescriptors(editorDescriptors);
            // Register List Editors
            editorDescriptors.Add(new ListEditorDescriptor(new EditorTypeRegistration("OlapInfoListEditor", typeof(OlapInfoId), typeof(AgOlapListEditor<InfoBase>), true)));
            // OlapInfoId and InfoBase share the OlapInfoListEditor alias and the same
            // AgOlapListEditor<InfoBase>, and each marks it as that type's default.
            editorDescriptors.Add(new ListEditorDescriptor(new EditorTypeRegistration("OlapInfoListEditor", typeof(InfoBase), typeof(AgOlapListEditor<InfoBase>), true)));
            editorDescriptors.Add(new ListEditorDescriptor(new EditorTypeRegistration("OlapMemberListEditor", typeof(OlapMembersSet), typeof(AgOlapListEditor<OlapMembersSet>), true)));
            // Register Property Editors
            editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("OlapInfoPropertyEditor", typeof(string), typeof(ASPxOlapInfoPropertyEditor), false)));
            // The string registration above passes false, so a plain string property gets this
            // editor only when the model names the alias. InfoBase and OlapInfoId get it by
            // default.
            editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("OlapInfoPropertyEditor", typeof(InfoBase), typeof(ASPxOlapInfoPropertyEditor), true)));
            editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("OlapInfoPropertyEditor", typeof(OlapInfoId), typeof(ASPxOlapInfoPropertyEditor), true)));
            // Members follow the same pattern: the editor is opt-in for strings and the default
            // for OlapMembersSet.
            editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("OlapMemberPropertyEditor", typeof(string), typeof(ASPxOlapMemberPropertyEditor), false)));
            editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("OlapMemberPropertyEditor", typeof(OlapMembersSet), typeof(ASPxOlapMemberPropertyEditor), true)));
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// RequiredModuleTypes is cast to Collection&lt;Type&gt; so the four dependencies can be
        /// added, and the application then loads them along with this module.
        /// </summary>
        private void InitializeComponent() {
            ((System.Collections.ObjectModel.Collection<System.Type>)(this.RequiredModuleTypes)).Add(typeof(FentaniaOlapModule));
            ((System.Collections.ObjectModel.Collection<System.Type>)(this.RequiredModuleTypes)).Add(typeof(DevExpress.ExpressApp.Web.SystemModule.SystemAspNetModule));
            ((System.Collections.ObjectModel.Collection<System.Type>)(this.RequiredModuleTypes)).Add(typeof(Fentania.FentaniaModule));
            ((System.Collections.ObjectModel.Collection<System.Type>)(this.RequiredModuleTypes)).Add(typeof(Fentania.Editors.Web.FentaniaEditorsWebModule));
        }
    }
}
