// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors {
    // A drop-down list of an enum's values: a combo box whose EditValue is the chosen item's value
    // (EditValueChanged follows the choice). Made for a type, it lists the items of its Properties,
    // or the type's values by caption when it has none.
    public class EnumEdit : ComboBox {
        private readonly Type enumType;
        private RepositoryItemEnumEdit properties;

        public EnumEdit() {
            DropDownStyle = ComboBoxStyle.DropDownList;
            SelectedIndexChanged += delegate {
                IsModified = true;
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            };
        }
        public EnumEdit(Type enumType) : this() {
            this.enumType = Nullable.GetUnderlyingType(enumType) ?? enumType;
            DropDown += delegate { FillItems(); };
        }
        public RepositoryItemEnumEdit Properties {
            get { return properties ?? (properties = new RepositoryItemEnumEdit()); }
        }
        public bool IsModified { get; set; }
        public event EventHandler EditValueChanged;
        public object EditValue {
            get {
                object item = SelectedItem;
                return item is ImageComboBoxItem ? ((ImageComboBoxItem)item).Value : item is ComboItem ? ((ComboItem)item).Value : item;
            }
            set {
                if (enumType != null) FillItems();
                SelectedItem = Items.Cast<object>().FirstOrDefault(i => Equals(i is ImageComboBoxItem ? ((ImageComboBoxItem)i).Value : i is ComboItem ? ((ComboItem)i).Value : i, value));
            }
        }
        private void FillItems() {
            if (Items.Count > 0) return;
            if (Properties.Items.Count == 0) {
                EnumDescriptor descriptor = new EnumDescriptor(enumType);
                foreach (object value in descriptor.Values) Properties.Items.Add(new ImageComboBoxItem(descriptor.GetCaption(value), value));
            }
            foreach (object item in Properties.Items) Items.Add(item);
        }
    }
}
