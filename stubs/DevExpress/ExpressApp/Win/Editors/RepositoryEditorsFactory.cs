// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors {
    // Makes the repository item (editor settings) of a member the way its detail view's property
    // editor would: the editor type of the model item, else the one registered for the member's type.
    public class RepositoryEditorsFactory {
        private readonly XafApplication application;
        private readonly IObjectSpace objectSpace;

        public RepositoryEditorsFactory(XafApplication application, IObjectSpace objectSpace) {
            this.application = application;
            this.objectSpace = objectSpace;
        }
        public string ProtectedContentText { get; set; }
        // protectedContent: a read-only item that shows ProtectedContentText instead of the value.
        public RepositoryItem CreateRepositoryItem(bool protectedContent, IModelMemberViewItem model, Type objectType) {
            if (protectedContent) return new RepositoryItemProtectedContentTextEdit { ReadOnly = true, ProtectedContentText = ProtectedContentText };
            ITypeInfo typeInfo = XafTypesInfo.Instance.FindTypeInfo(objectType);
            IMemberInfo member = typeInfo == null ? null : typeInfo.FindMember(model.PropertyName);
            Type editorType = model.PropertyEditorType;
            if ((editorType == null || editorType.IsAbstract) && member != null && application != null && application.EditorDescriptors != null) {
                ITypeInfo memberTypeInfo = XafTypesInfo.Instance.FindTypeInfo(member.MemberType);
                editorType = application.EditorDescriptors.FindPropertyEditorType(member.MemberType, memberTypeInfo != null && (memberTypeInfo.IsPersistent || memberTypeInfo.IsDomainComponent));
            }
            // The shell's text editor makes no repository item of its own: its members are edited as text.
            if (editorType == typeof(StringPropertyEditor)) return new RepositoryItemTextEdit();
            if (editorType == null || editorType.IsAbstract || !typeof(DXPropertyEditor).IsAssignableFrom(editorType)) return null;
            ConstructorInfo constructor = editorType.GetConstructors().FirstOrDefault(c => c.GetParameters().Length == 2
                && c.GetParameters()[0].ParameterType == typeof(Type) && c.GetParameters()[1].ParameterType.IsInstanceOfType(model));
            if (constructor == null) return null;
            DXPropertyEditor editor = (DXPropertyEditor)constructor.Invoke(new object[] { objectType, model });
            DevExpress.ExpressApp.Editors.IComplexViewItem complex = editor as DevExpress.ExpressApp.Editors.IComplexViewItem;
            if (complex != null) complex.Setup(objectSpace, application);
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            RepositoryItem item = (RepositoryItem)typeof(DXPropertyEditor).GetMethod("CreateRepositoryItem", flags).Invoke(editor, null);
            if (item != null) typeof(DXPropertyEditor).GetMethod("SetupRepositoryItem", flags).Invoke(editor, new object[] { item });
            return item;
        }
    }
    // The settings of a cell whose value the user may not read.
    public class RepositoryItemProtectedContentTextEdit : RepositoryItemTextEdit {
        public string ProtectedContentText { get; set; }
    }
}
