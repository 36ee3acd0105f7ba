// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Web.Editors.ASPx {
    // A text box; the text is the value converted by its type's converter (empty: no value).
    public class ASPxPropertyEditor : WebPropertyEditor {
        public ASPxPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        protected Type ValueType {
            get { return MemberInfo != null ? Nullable.GetUnderlyingType(MemberInfo.MemberType) ?? MemberInfo.MemberType : typeof(string); }
        }
        protected override bool CanEditValueType {
            get { return ValueType == typeof(string) || TypeDescriptor.GetConverter(ValueType).CanConvertFrom(typeof(string)); }
        }
        protected override WebControl CreateEditModeControlCore() {
            TextBox textBox = new TextBox();
            textBox.TextChanged += EditValueChangedHandler;
            return textBox;
        }
        protected override void ReadEditModeValueCore() {
            TextBox textBox = Editor as TextBox;
            if (textBox == null) return;
            object value = PropertyValue;
            textBox.Text = value == null ? string.Empty : value is IFormattable ? ((IFormattable)value).ToString(null, CultureInfo.CurrentCulture) : Convert.ToString(value);
        }
        protected override object GetControlValueCore() {
            TextBox textBox = Editor as TextBox;
            if (textBox == null) return PropertyValue;
            string text = textBox.Text;
            if (ValueType == typeof(string)) return text;
            if (string.IsNullOrEmpty(text)) return null;
            return TypeDescriptor.GetConverter(ValueType).ConvertFromString(null, CultureInfo.CurrentCulture, text);
        }
    }

    public class ASPxStringPropertyEditor : ASPxPropertyEditor {
        public ASPxStringPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        protected override WebControl CreateEditModeControlCore() {
            TextBox textBox = (TextBox)base.CreateEditModeControlCore();
            if (Model.RowCount > 1) {
                textBox.TextMode = TextBoxMode.MultiLine;
                textBox.Rows = Model.RowCount;
            }
            return textBox;
        }
    }

    // A criteria text (a multi-line box).
    public class ASPxCriteriaPropertyEditor : ASPxStringPropertyEditor {
        public ASPxCriteriaPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        protected override WebControl CreateEditModeControlCore() {
            TextBox textBox = (TextBox)base.CreateEditModeControlCore();
            textBox.TextMode = TextBoxMode.MultiLine;
            return textBox;
        }
    }

    // Any other value type: numbers, dates and what converts from text.
    public class ASPxDefaultPropertyEditor : ASPxPropertyEditor {
        public ASPxDefaultPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
    }

    public class ASPxBooleanPropertyEditor : WebPropertyEditor {
        public ASPxBooleanPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        protected override WebControl CreateEditModeControlCore() {
            CheckBox checkBox = new CheckBox();
            checkBox.CheckedChanged += EditValueChangedHandler;
            return checkBox;
        }
        protected override void ReadEditModeValueCore() {
            ((CheckBox)Editor).Checked = PropertyValue is bool && (bool)PropertyValue;
        }
        protected override object GetControlValueCore() {
            CheckBox checkBox = Editor as CheckBox;
            return checkBox != null ? checkBox.Checked : PropertyValue;
        }
    }

    // A list of the enumeration's values.
    public class ASPxEnumPropertyEditor : ASPxPropertyEditor {
        public ASPxEnumPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        protected override WebControl CreateEditModeControlCore() {
            DropDownList list = new DropDownList();
            if (ValueType != ValueTypeOrNullable) list.Items.Add(new ListItem(string.Empty, string.Empty));
            foreach (string name in Enum.GetNames(ValueType)) list.Items.Add(new ListItem(name, name));
            list.SelectedIndexChanged += EditValueChangedHandler;
            return list;
        }
        private Type ValueTypeOrNullable {
            get { return MemberInfo != null ? MemberInfo.MemberType : ValueType; }
        }
        protected override void ReadEditModeValueCore() {
            ((DropDownList)Editor).SelectedValue = PropertyValue != null ? PropertyValue.ToString() : string.Empty;
        }
        protected override object GetControlValueCore() {
            DropDownList list = Editor as DropDownList;
            if (list == null) return PropertyValue;
            return string.IsNullOrEmpty(list.SelectedValue) ? null : Enum.Parse(ValueType, list.SelectedValue);
        }
    }

    // A list of the objects of the member's class (by key) in the view's object space.
    public class ASPxLookupPropertyEditor : ASPxPropertyEditor {
        public ASPxLookupPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        private IObjectSpace ObjectSpace {
            get { return View != null ? View.ObjectSpace : null; }
        }
        protected override WebControl CreateEditModeControlCore() {
            DropDownList list = new DropDownList();
            list.Items.Add(new ListItem(string.Empty, string.Empty));
            if (ObjectSpace != null) {
                foreach (object obj in ObjectSpace.GetObjects(ValueType).Cast<object>()) list.Items.Add(new ListItem(Convert.ToString(obj), ObjectSpace.GetKeyValueAsString(obj)));
            }
            list.SelectedIndexChanged += EditValueChangedHandler;
            return list;
        }
        protected override void ReadEditModeValueCore() {
            object value = PropertyValue;
            ((DropDownList)Editor).SelectedValue = value != null && ObjectSpace != null ? ObjectSpace.GetKeyValueAsString(value) : string.Empty;
        }
        protected override object GetControlValueCore() {
            DropDownList list = Editor as DropDownList;
            if (list == null || ObjectSpace == null) return PropertyValue;
            return string.IsNullOrEmpty(list.SelectedValue) ? null : ObjectSpace.GetObjectByKey(ValueType, ObjectSpace.GetObjectKey(ValueType, list.SelectedValue));
        }
    }
}
