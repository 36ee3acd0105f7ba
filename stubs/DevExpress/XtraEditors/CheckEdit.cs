// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    // A check box captioned by its item's Caption; Checked is its value (EditValue), CheckedChanged follows it.
    public class CheckEdit : BaseEdit {
        private readonly CheckBox checkBox = new CheckBox { Dock = DockStyle.Fill };
        private bool updating;

        public CheckEdit() {
            Controls.Add(checkBox);
            Height = 20;
            checkBox.CheckedChanged += delegate {
                if (!updating) Checked = checkBox.Checked;
            };
        }
        public override string EditorTypeName {
            get { return "CheckEdit"; }
        }
        public new RepositoryItemCheckEdit Properties {
            get { return (RepositoryItemCheckEdit)base.Properties; }
        }
        protected override void CreateRepositoryItem() {
            fProperties = new RepositoryItemCheckEdit();
        }
        public override string Text {
            get { return checkBox.Text; }
            set { checkBox.Text = value; }
        }
        public bool Checked {
            // Any value other than true reads as unchecked, whereas the library maps EditValue
            // through the item's checked and unchecked values and can show a grayed state.
            get { return EditValue is bool && (bool)EditValue; }
            set { EditValue = value; }
        }
        public event EventHandler CheckedChanged;
        protected override void OnEditValueChanged() {
            updating = true;
            try { checkBox.Checked = Checked; }
            finally { updating = false; }
            if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
            base.OnEditValueChanged();
        }
    }
}

namespace DevExpress.XtraEditors.Repository {
    public class RepositoryItemCheckEdit : RepositoryItem {
        private string caption;
        public override string EditorTypeName {
            get { return "CheckEdit"; }
        }
        public string Caption {
            get { return caption; }
            set {
                caption = value;
                if (OwnerEdit != null) OwnerEdit.Text = value;
            }
        }
    }
}
