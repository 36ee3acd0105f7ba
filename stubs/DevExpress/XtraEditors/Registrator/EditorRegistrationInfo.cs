// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraEditors.Registrator {
    // The editors known by name: each name's edit control and repository item types.
    public class EditorRegistrationInfo {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
        private EditorRegistrationInfo() {
            // Only these four names are registered in this stub, so other editors are not found by
            // name; DevExpress registers each editor it ships.
            Editors.Add(new EditorClassInfo("TextEdit", typeof(TextEdit), typeof(Repository.RepositoryItemTextEdit), null, null, true, EditImageIndexes.TextEdit));
            Editors.Add(new EditorClassInfo("ButtonEdit", typeof(ButtonEdit), typeof(Repository.RepositoryItemButtonEdit), null, null, true, EditImageIndexes.ButtonEdit));
            Editors.Add(new EditorClassInfo("SpinEdit", typeof(SpinEdit), typeof(Repository.RepositoryItemSpinEdit), null, null, true, EditImageIndexes.ButtonEdit));
            Editors.Add(new EditorClassInfo("MemoEdit", typeof(MemoEdit), typeof(Repository.RepositoryItemMemoEdit), null, null, true, EditImageIndexes.TextEdit));
        }
        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();
    }
    public class EditorClassInfoCollection : Collection<EditorClassInfo> {
        public bool Contains(string name) {
            return this[name] != null;
        }
        public EditorClassInfo this[string name] {
            get { return this.FirstOrDefault(i => i.Name == name); }
        }
    }
    public enum EditImageIndexes { TextEdit, ButtonEdit, PopupContainerEdit, LookUpEdit, ProgressBarControl, ComboBoxEdit }
    public class EditorClassInfo {
        /// <summary>
        /// Only the name and the two types are kept; the view info type, painter, design-time flag,
        /// image index and accessible type are ignored here, unlike DevExpress.
        /// </summary>
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, object painter, bool designTimeVisible, EditImageIndexes imageIndex, Type accessibleType) {
            Name = name;
            EditorType = editorType;
            PropertiesType = propertiesType;
        }
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, object painter, bool designTimeVisible, EditImageIndexes imageIndex) : this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible, imageIndex, null) {
        }
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, object painter, bool designTimeVisible) : this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible, EditImageIndexes.TextEdit, null) {
        }
        public string Name { get; private set; }
        public Type EditorType { get; private set; }
        public Type PropertiesType { get; private set; }
    }
}
