// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Editors {
    // An alias for a value type together with the editor type registered under it; the editor is the
    // type's default editor when isDefaultEditor is set, else members reach it by the alias.
    public class AliasAndEditorTypeRegistration : IEditorTypeRegistration {
        public AliasAndEditorTypeRegistration(string alias, Type elementType, bool isDefaultAlias, Type editorType, bool isDefaultEditor) {
            Alias = alias;
            ElementType = elementType;
            IsDefaultAlias = isDefaultAlias;
            EditorType = editorType;
            IsDefaultEditor = isDefaultEditor;
        }
        public string Alias { get; private set; }
        public Type ElementType { get; private set; }
        public bool IsDefaultAlias { get; private set; }
        public Type EditorType { get; private set; }
        public bool IsDefaultEditor { get; private set; }
    }
}
