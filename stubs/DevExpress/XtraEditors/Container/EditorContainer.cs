// Stand-in for the DevExpress framework, which is not available here.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Container {
    // A control that edits its cells with repository items (the grids).
    public class EditorContainer : UserControl {
        // Writes the text being typed in a cell, as leaving the cell would; false when it is refused.
        public virtual bool PostEditor() {
            return true;
        }
    }
}
