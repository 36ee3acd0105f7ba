// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base.General;

namespace DevExpress.ExpressApp.TreeListEditors.Win {
    // Registers the tree list editor for tree nodes.
    public sealed class TreeListEditorsWindowsFormsModule : ModuleBase {
        protected override void RegisterEditorDescriptors(List<EditorDescriptor> editorDescriptors) {
            base.RegisterEditorDescriptors(editorDescriptors);
            editorDescriptors.Add(new ListEditorDescriptor(new EditorTypeRegistration("TreeListEditor", typeof(ITreeNode), typeof(TreeListEditor), true)));
        }
    }
}
