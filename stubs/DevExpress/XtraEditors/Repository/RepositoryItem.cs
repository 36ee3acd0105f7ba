// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;

namespace DevExpress.XtraEditors.Repository {
    // The settings of an editor, shared by the editors made from it.
    [ToolboxItem(false)]
    public class RepositoryItem : Component {
        private int lockCount;

        public bool AutoHeight { get; set; }
        public bool IsLockUpdate {
            get { return lockCount > 0; }
        }
        public void BeginUpdate() {
            lockCount++;
        }
        public void EndUpdate() {
            if (lockCount > 0) lockCount--;
        }
    }
}
