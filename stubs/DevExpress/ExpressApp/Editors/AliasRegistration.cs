// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Editors {
    // Binds an editor alias to the type of values it edits; an editor type registered under the same
    // alias does the editing. The default alias of a type is the one its members use unless told.
    public class AliasRegistration : IEditorTypeRegistration {
        public AliasRegistration(string alias, Type elementType) : this(alias, elementType, false) {
        }
        public AliasRegistration(string alias, Type elementType, bool isDefaultAlias) {
            Alias = alias;
            ElementType = elementType;
            IsDefaultEditor = isDefaultAlias;
        }
        public string Alias { get; private set; }
        public Type ElementType { get; private set; }
        public Type EditorType {
            get { return null; }
        }
        public bool IsDefaultEditor { get; private set; }
    }
}
