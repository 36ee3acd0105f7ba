// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    // A combo box over its Properties: the items, and a list only (DisableTextEditor) or free text.
    public class ComboBoxEdit : ComboBox, IRepositoryItemEdit {
        public ComboBoxEdit() {
            Properties = new RepositoryItemComboBox();
        }
        public RepositoryItemComboBox Properties { get; private set; }
        // A drop-down list's text follows its selection; Mono raises no TextChanged for it.
        protected override void OnSelectedIndexChanged(EventArgs e) {
            base.OnSelectedIndexChanged(e);
            if (DropDownStyle == ComboBoxStyle.DropDownList) OnTextChanged(e);
        }
        void IRepositoryItemEdit.Assign(RepositoryItem item) {
            RepositoryItemComboBox source = item as RepositoryItemComboBox;
            if (source == null) return;
            Properties = source;
            Items.Clear();
            foreach (object value in source.Items) Items.Add(value);
            DropDownStyle = source.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
        }
    }
}

namespace DevExpress.XtraEditors.Repository {
    // An editor that takes the settings of a repository item (DXPropertyEditor's CreateRepositoryItem).
    public interface IRepositoryItemEdit {
        void Assign(RepositoryItem item);
    }
}

namespace DevExpress.XtraEditors.Repository {
    // A drop-down list's items: plain values or ImageComboBoxItems.
    public class RepositoryItemComboBox : RepositoryItemButtonEdit {
        public RepositoryItemComboBox() {
            Items = new System.Collections.ObjectModel.Collection<object>();
        }
        public System.Collections.ObjectModel.Collection<object> Items { get; private set; }
        public TextEditStyles TextEditStyle { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls {
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
}
