// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace DevExpress.XtraEditors.Repository {
    // The settings of an editor, shared by the editors made from it.
    [ToolboxItem(false)]
    public class RepositoryItem : Component, ISupportInitialize {
        private int lockCount;
        private bool enabled = true;
        // Whether the editors of these settings take input.
        public bool Enabled {
            get { return enabled; }
            set {
                enabled = value;
                if (OwnerEdit != null) OwnerEdit.Enabled = value;
            }
        }
        void ISupportInitialize.BeginInit() {
            BeginUpdate();
        }
        void ISupportInitialize.EndInit() {
            EndUpdate();
        }

        public bool AutoHeight { get; set; }
        public bool ReadOnly { get; set; }
        public DevExpress.Utils.FormatInfo DisplayFormat { get; } = new DevExpress.Utils.FormatInfo();
        public BaseEdit OwnerEdit { get; internal set; }
        // Raised when an editor of these settings is clicked (with the mouse's MouseEventArgs).
        public event System.EventHandler Click;
        internal void RaiseClick(object sender, System.EventArgs e) {
            if (Click != null) Click(sender, e);
        }
        protected void SetOwnerEdit(BaseEdit edit) {
            OwnerEdit = edit;
        }
        public virtual string EditorTypeName {
            get { return string.Empty; }
        }
        // Makes the edit control registered for EditorTypeName, with this item as its settings.
        public virtual BaseEdit CreateEditor() {
            Registrator.EditorClassInfo info = Registrator.EditorRegistrationInfo.Default.Editors[EditorTypeName];
            BaseEdit edit = info != null ? (BaseEdit)System.Activator.CreateInstance(info.EditorType) : new BaseEdit();
            edit.SetProperties(this);
            return edit;
        }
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
