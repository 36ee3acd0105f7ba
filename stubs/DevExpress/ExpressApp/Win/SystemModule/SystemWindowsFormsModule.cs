// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win.Editors;

namespace DevExpress.ExpressApp.Win.SystemModule {
    // The Windows Forms shell's module: its grid list editor and property editors as the default
    // editors, and the controller that puts actions on the templates.
    [ToolboxItem(false)]
    public sealed class SystemWindowsFormsModule : ModuleBase {
        public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders) {
            base.ExtendModelInterfaces(extenders);
            extenders.Add<IModelListView, IModelListViewShowAutoFilterRow>();
            extenders.Add<IModelApplication, IModelApplicationModelEditor>();
        }
        /// <summary>
        /// Only ActionControlsSiteController is declared here, while the real
        /// SystemWindowsFormsModule declares many more Windows Forms controllers.
        /// </summary>
        protected override IEnumerable<Type> GetDeclaredControllerTypes() {
            return new[] { typeof(ActionControlsSiteController) };
        }
        /// <summary>
        /// This stub registers a short fixed editor list, with StringPropertyEditor as the fallback
        /// for any other type.
        /// </summary>
        protected override void RegisterEditorDescriptors(List<EditorDescriptor> editorDescriptors) {
            base.RegisterEditorDescriptors(editorDescriptors);
            editorDescriptors.Add(new ListEditorDescriptor(new EditorTypeRegistration("GridListEditor", typeof(object), typeof(GridListEditor), true)));
            Add(editorDescriptors, "DefaultPropertyEditor", typeof(object), typeof(StringPropertyEditor));
            Add(editorDescriptors, "StringPropertyEditor", typeof(string), typeof(StringPropertyEditor));
            Add(editorDescriptors, "BooleanPropertyEditor", typeof(bool), typeof(BooleanPropertyEditor));
            Add(editorDescriptors, "EnumPropertyEditor", typeof(Enum), typeof(EnumPropertyEditor));
            Add(editorDescriptors, "DateTimePropertyEditor", typeof(DateTime), typeof(DatePropertyEditor));
            Add(editorDescriptors, "LookupProperty", typeof(object), typeof(LookupPropertyEditor));
            Add(editorDescriptors, "ImagePropertyEditor", typeof(System.Drawing.Image), typeof(ImagePropertyEditor));
            Add(editorDescriptors, "TypePropertyEditor", typeof(Type), typeof(TypePropertyEditor));
        }
        private static void Add(List<EditorDescriptor> editorDescriptors, string alias, Type elementType, Type editorType) {
            editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration(alias, elementType, editorType, true)));
        }
    }
}
