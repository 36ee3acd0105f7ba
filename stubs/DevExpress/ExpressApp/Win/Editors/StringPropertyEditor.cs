// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Win.Editors {
    // A text box: text, or a value its type converts from text (numbers, Guids, ...); a value its
    // type cannot read from text is shown read-only. A password property hides its characters. A
    // member with a [TypeConverter] of its own is read through it, its standard values in a drop-down.
    public class StringPropertyEditor : DXPropertyEditor {
        public StringPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        public new System.Windows.Forms.Control Control {
            get { return ((WinPropertyEditor)this).Control; }
        }
        // The member's own [TypeConverter] when it reads text (e.g. a type chosen by name), else null.
        private TypeConverter MemberConverter {
            get {
                TypeConverterAttribute attribute = MemberInfo != null ? MemberInfo.FindAttribute<TypeConverterAttribute>() : null;
                Type converterType = attribute != null ? Type.GetType(attribute.ConverterTypeName) : null;
                TypeConverter converter = converterType != null ? (TypeConverter)Activator.CreateInstance(converterType) : null;
                return converter != null && converter.CanConvertFrom(typeof(string)) ? converter : null;
            }
        }
        private TypeConverter Converter {
            get { return MemberConverter ?? TypeDescriptor.GetConverter(ValueType); }
        }
        protected override object CreateControlCore() {
            if (MemberConverter != null && MemberConverter.GetStandardValuesSupported()) {
                ComboBox comboBox = new ComboBox();
                foreach (object value in MemberConverter.GetStandardValues()) comboBox.Items.Add(MemberConverter.ConvertToString(value));
                return comboBox;
            }
            TextBox textBox = new TextBox();
            textBox.UseSystemPasswordChar = PropertyName != null && PropertyName.IndexOf("Password", StringComparison.OrdinalIgnoreCase) >= 0;
            textBox.TextChanged += delegate { OnUserChange(); };
            return textBox;
        }
        // A control a subclass made instead of the text box writes its text as the user changes it.
        protected override void OnControlCreated() {
            if (!(base.Control is TextBox)) ((WinPropertyEditor)this).Control.TextChanged += delegate { OnUserChange(); };
            base.OnControlCreated();
        }
        protected override bool IsEditable {
            get { return base.IsEditable && (ValueType == typeof(string) || Converter.CanConvertFrom(typeof(string))); }
        }
        protected override void SetControlValue(object value) {
            ((WinPropertyEditor)this).Control.Text = value == null ? string.Empty : value is string ? (string)value
                : Converter.CanConvertTo(typeof(string)) ? Converter.ConvertToString(value) : value.ToString();
        }
        protected override object GetControlValueCore() {
            string text = ((WinPropertyEditor)this).Control.Text;
            if (ValueType == typeof(string)) return text;
            if (text.Trim().Length == 0 && AllowsNull) return null;
            return Converter.ConvertFromString(text);
        }
    }
}
