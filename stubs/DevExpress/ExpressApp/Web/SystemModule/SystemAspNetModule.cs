// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Web.Editors.ASPx;

namespace DevExpress.ExpressApp.Web.SystemModule {
    // The web platform module: the plain page editors (a table for lists, text boxes, check boxes and
    // lists for properties) and the controllers templates need.
    [ToolboxItem(false)]
    public sealed class SystemAspNetModule : ModuleBase {
        public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders) {
            base.ExtendModelInterfaces(extenders);
            extenders.Add<IModelOptions, IModelOptionsStateStore>();
            extenders.Add<IModelViewLayoutElement, IModelToolTip>();
            extenders.Add<IModelViewLayoutElement, IModelToolTipOptions>();
            extenders.Add<IModelListView, IModelListViewWeb>();
            extenders.Add<IModelListView, IModelListViewPreviewColumn>();
        }
        /// <summary>
        /// Only a grid list editor and a few property editors are registered in this stub; the real
        /// module also registers many others, such as date and numeric editors.
        /// </summary>
        protected override void RegisterEditorDescriptors(List<EditorDescriptor> editorDescriptors) {
            base.RegisterEditorDescriptors(editorDescriptors);
            editorDescriptors.Add(new ListEditorDescriptor(new EditorTypeRegistration("GridListEditor", typeof(object), typeof(ASPxGridListEditor), true)));
            editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("DefaultPropertyEditor", typeof(object), typeof(ASPxDefaultPropertyEditor), true)));
            editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("StringPropertyEditor", typeof(string), typeof(ASPxStringPropertyEditor), true)));
            editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("BooleanPropertyEditor", typeof(bool), typeof(ASPxBooleanPropertyEditor), true)));
            editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("EnumPropertyEditor", typeof(Enum), typeof(ASPxEnumPropertyEditor), true)));
            editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("LookupProperty", typeof(object), typeof(ASPxLookupPropertyEditor), true)));
            editorDescriptors.Add(new PropertyEditorDescriptor(new AliasRegistration("CriteriaPropertyEditor", typeof(string), false)));
            editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("CriteriaPropertyEditor", typeof(string), typeof(ASPxCriteriaPropertyEditor), true)));
        }
        /// <summary>
        /// The real web module declares many more controllers than these.
        /// </summary>
        protected override IEnumerable<Type> GetDeclaredControllerTypes() {
            return new[] { typeof(ActionControlsSiteController), typeof(FocusAcceptButtonController), typeof(RegisterThemeAssemblyController), typeof(ListViewController), typeof(WebViewNavigationController), typeof(WebModificationsController) };
        }
    }
}
