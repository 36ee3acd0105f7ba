// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors {
    // A drop-down list of the enum's values by their captions (an empty entry for a nullable enum).
    public class EnumPropertyEditor : DXPropertyEditor {
        public EnumPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        /// <summary>
        /// This stub's control is a Windows Forms combo box, unlike XAF, where this editor's
        /// control is an EnumEdit, an image combo box edit.
        /// </summary>
        public new ComboBox Control {
            get { return (ComboBox)((WinPropertyEditor)this).Control; }
        }
        protected override object CreateControlCore() {
            ComboBox comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            if (AllowsNull) comboBox.Items.Add(new ComboItem(null, string.Empty));
            RepositoryItem item = CreateRepositoryItem();
            SetupRepositoryItem(item);
            foreach (ImageComboBoxItem value in ((RepositoryItemComboBox)item).Items) comboBox.Items.Add(new ComboItem(value.Value, value.Description));
            comboBox.SelectedIndexChanged += delegate { OnUserChange(); };
            return comboBox;
        }
        protected override RepositoryItem CreateRepositoryItem() {
            return new RepositoryItemEnumEdit(ValueType);
        }
        protected override void SetControlValue(object value) {
            Control.SelectedItem = Control.Items.Cast<ComboItem>().FirstOrDefault(i => Equals(i.Value, value));
        }
        protected override object GetControlValueCore() {
            ComboItem item = Control.SelectedItem as ComboItem;
            return item != null ? item.Value : null;
        }
    }
}
