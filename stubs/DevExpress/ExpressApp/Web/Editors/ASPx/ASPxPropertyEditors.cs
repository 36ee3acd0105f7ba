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
        // The member's type without Nullable.
        protected Type GetUnderlyingType() {
            return ValueType;
        }
        protected Type ValueType {
            get { return MemberInfo != null ? Nullable.GetUnderlyingType(MemberInfo.MemberType) ?? MemberInfo.MemberType : typeof(string); }
        }
        protected override bool CanEditValueType {
            get { return ValueType == typeof(string) || TypeDescriptor.GetConverter(ValueType).CanConvertFrom(typeof(string)); }
        }
        protected override WebControl CreateEditModeControlCore() {
            TextBox textBox = new ASPxPropertyTextBox();
            textBox.TextChanged += EditValueChangedHandler;
            return textBox;
        }
        protected void ExtendedEditValueChangedHandler(object sender, EventArgs e) {
            EditValueChangedHandler(sender, e);
        }
        // A text box, or a value editor (ASPxEditBase, e.g. an ASPxComboBox) that takes the value itself.
        protected override void ReadEditModeValueCore() {
            DevExpress.Web.ASPxEditors.ASPxEditBase edit = Editor as DevExpress.Web.ASPxEditors.ASPxEditBase;
            if (edit != null) edit.Value = PropertyValue;
            TextBox textBox = Editor as TextBox;
            if (textBox == null) return;
            object value = PropertyValue;
            textBox.Text = value == null ? string.Empty : value is IFormattable ? ((IFormattable)value).ToString(null, CultureInfo.CurrentCulture) : Convert.ToString(value);
        }
        protected override object GetControlValueCore() {
            DevExpress.Web.ASPxEditors.ASPxEditBase edit = Editor as DevExpress.Web.ASPxEditors.ASPxEditBase;
            if (edit != null && (edit.Value == null || ValueType.IsInstanceOfType(edit.Value))) return edit.Value;
            TextBox textBox = Editor as TextBox;
            if (textBox == null && edit == null) return PropertyValue;
            string text = textBox != null ? textBox.Text : edit.Text;
            if (ValueType == typeof(string)) return text;
            if (string.IsNullOrEmpty(text)) return null;
            return TypeDescriptor.GetConverter(ValueType).ConvertFromString(null, CultureInfo.CurrentCulture, text);
        }
    }

    public class ASPxStringPropertyEditor : ASPxPropertyEditor {
        // The values a combo box offers ("A;B"), from the model's PredefinedValues.
        private string predefinedValues;
        public ASPxStringPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
            predefinedValues = model != null ? model.PredefinedValues : null;
        }
        public new ASPxPropertyTextBox Editor {
            get { return base.Editor as ASPxPropertyTextBox; }
        }
        protected override WebControl CreateEditModeControlCore() {
            if (!string.IsNullOrEmpty(predefinedValues)) {
                DevExpress.Web.ASPxEditors.ASPxComboBox combo = new DevExpress.Web.ASPxEditors.ASPxComboBox { AllowUserInput = true };
                combo.Items.AddRange(predefinedValues.Split(';'));
                combo.ValueChanged += EditValueChangedHandler;
                return combo;
            }
            TextBox textBox = (TextBox)base.CreateEditModeControlCore();
            if (PropertyName != null && PropertyName.IndexOf("Password", StringComparison.OrdinalIgnoreCase) >= 0) textBox.TextMode = TextBoxMode.Password;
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
            CheckBox checkBox = new DevExpress.Web.ASPxEditors.ASPxCheckBox();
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
        public new ASPxPropertyComboBox Editor {
            get { return base.Editor as ASPxPropertyComboBox; }
        }
        protected override WebControl CreateEditModeControlCore() {
            DropDownList list = new ASPxPropertyComboBox();
            if (ValueType != ValueTypeOrNullable) list.Items.Add(new ListItem(string.Empty, string.Empty));
            // One item a value (names that share a value, aliases, show once).
            foreach (string name in Enum.GetValues(ValueType).Cast<object>().Distinct().Select(v => v.ToString())) list.Items.Add(new ListItem(name, name));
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

    // A list of the objects of the member's class (by key) in the view's object space (those the member's
    // DataSourceProperty, stored or not, and DataSourceCriteria give on the edited object, where it has them).
    public class ASPxLookupPropertyEditor : ASPxObjectPropertyEditorBase {
        public ASPxLookupPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        private IObjectSpace ObjectSpace {
            get { return View != null ? View.ObjectSpace : null; }
        }
        // The objects the list was last filled with (those its items stand for).
        private System.Collections.IList offered;
        // The empty item and the objects; a value that the list does not offer (no longer on the DataSourceProperty's path) is
        // shown beside them.
        private void FillItems(DropDownList list) {
            list.Items.Clear();
            list.Items.Add(new ListItem(string.Empty, string.Empty));
            if (ObjectSpace != null) {
                foreach (object obj in offered = OfferedObjects) list.Items.Add(new ListItem(DevExpress.ExpressApp.Utils.CaptionHelper.GetDisplayText(obj), GetItemValue(obj)));
            }
            object value = PropertyValue;
            string key = value != null && ObjectSpace != null ? GetItemValue(value) : string.Empty;
            if (list.Items.FindByValue(key) == null) list.Items.Add(new ListItem(DevExpress.ExpressApp.Utils.CaptionHelper.GetDisplayText(value), key));
            list.SelectedValue = key;
        }
        // The objects offered (those the member's DataSourceProperty and DataSourceCriteria give on the edited object, where it has them).
        private System.Collections.IList OfferedObjects {
            get { return LookupEditorHelper.CreateCollectionSource(null, ObjectSpace, ValueType, null, Model, CurrentObject).List; }
        }
        // An item's value: the object's key, or its text where the object space does not store it (an object of a DataSourceProperty).
        private string GetItemValue(object obj) {
            string key = ObjectSpace.GetKeyValueAsString(obj);
            return string.IsNullOrEmpty(key) ? DevExpress.ExpressApp.Utils.CaptionHelper.GetDisplayText(obj) : key;
        }
        // Filled again as it is drawn, so that it offers what the path gives on the values the post stored, by their names as
        // they now are.
        protected override WebControl CreateEditModeControlCore() {
            DropDownList list = new ASPxPropertyComboBox();
            list.SelectedIndexChanged += EditValueChangedHandler;
            list.PreRender += (sender, e) => FillItems(list);
            return list;
        }
        protected override void ReadEditModeValueCore() {
            FillItems((DropDownList)Editor);
        }
        protected override object GetControlValueCore() {
            DropDownList list = Editor as DropDownList;
            if (list == null || ObjectSpace == null) return PropertyValue;
            string selected = list.SelectedValue;
            if (string.IsNullOrEmpty(selected)) return null;
            Func<System.Collections.IList, object> find = objects => objects.Cast<object>().FirstOrDefault(obj => GetItemValue(obj) == selected);
            // A stored object (its key the item's value) is taken from the objects the list was filled with; one that is not
            // stored, from those the path gives now.
            object chosen = offered != null ? find(offered) : null;
            return chosen != null && ObjectSpace.GetKeyValueAsString(chosen) == selected ? chosen : find(OfferedObjects) ?? ObjectSpace.GetObjectByKey(ValueType, ObjectSpace.GetObjectKey(ValueType, selected));
        }
    }
}
