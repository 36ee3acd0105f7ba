// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;

namespace DevExpress.ExpressApp.Win.Editors {
    // A drop-down list of the enum's values by their captions (an empty entry for a nullable enum).
    public class EnumPropertyEditor : WinPropertyEditor {
        public EnumPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        public new ComboBox Control {
            get { return (ComboBox)base.Control; }
        }
        protected override object CreateControlCore() {
            ComboBox comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            if (AllowsNull) comboBox.Items.Add(new ComboItem(null, string.Empty));
            EnumDescriptor descriptor = new EnumDescriptor(ValueType);
            foreach (object value in descriptor.Values) comboBox.Items.Add(new ComboItem(value, descriptor.GetCaption(value)));
            comboBox.SelectedIndexChanged += delegate { OnUserChange(); };
            return comboBox;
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
