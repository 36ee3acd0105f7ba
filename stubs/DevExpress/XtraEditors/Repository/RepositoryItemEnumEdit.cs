// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.ObjectModel;
using DevExpress.ExpressApp.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository {
    public class RepositoryItemImageComboBox : RepositoryItemComboBox {
    }
    // The enum's values by their captions.
    public class RepositoryItemEnumEdit : RepositoryItemImageComboBox {
        public RepositoryItemEnumEdit() {
        }
        public DevExpress.Utils.DefaultBoolean AllowNullInput { get; set; }
        public string NullText { get; set; }
        public object SmallImages { get; set; }
        public RepositoryItemEnumEdit(Type enumType) {
            EnumDescriptor descriptor = new EnumDescriptor(enumType);
            foreach (object value in descriptor.Values) Items.Add(new ImageComboBoxItem(descriptor.GetCaption(value), value));
        }
    }
    public class RepositoryItemDateEdit : RepositoryItemButtonEdit {
        // The settings of the time part (kept; the plain date edit picks dates only).
        public RepositoryItemButtonEdit VistaTimeProperties { get; } = new RepositoryItemButtonEdit();
    }
}
namespace DevExpress.XtraEditors.Controls {
    public class ImageComboBoxItem {
        public ImageComboBoxItem(string description, object value) {
            Description = description;
            Value = value;
        }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() {
            return Description;
        }
    }
}
