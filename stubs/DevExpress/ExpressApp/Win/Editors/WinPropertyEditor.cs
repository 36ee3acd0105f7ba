// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Win.Editors {
    // A property editor on a Windows Forms control: the control shows the property's value, and
    // what the user enters goes to the property at once (a value that cannot be read marks the
    // control and is not written: the value read before the typing stays). The control is enabled
    // while the property may be edited (also when its view's AllowEdit changes once it is made, e.g.
    // a document's status), and takes the colours and font style of appearance rules.
    public class WinPropertyEditor : PropertyEditor, IAppearanceFormat {
        private bool reading;
        private object valueRead;
        // An appearance rule's back colour, kept when a value is read or written.
        private Color backColor = Color.Empty;
        Color IAppearanceFormat.BackColor {
            get { return backColor; }
            set { backColor = value; if (Control != null) Control.BackColor = ValueBackColor; }
        }
        Color IAppearanceFormat.FontColor {
            get { return Control != null ? Control.ForeColor : Color.Empty; }
            set { if (Control != null) Control.ForeColor = value; }
        }
        FontStyle IAppearanceFormat.FontStyle {
            get { return Control != null ? Control.Font.Style : FontStyle.Regular; }
            set { if (Control != null) Control.Font = new Font(Control.Font, value); }
        }
        void IAppearanceFormat.ResetBackColor() { ((IAppearanceFormat)this).BackColor = Color.Empty; }
        // Set, not Reset: Mono's ResetForeColor and ResetFont draw nothing again.
        void IAppearanceFormat.ResetFontColor() { if (Control != null) Control.ForeColor = Color.Empty; }
        void IAppearanceFormat.ResetFontStyle() { if (Control != null) Control.Font = null; }
        private Color ValueBackColor {
            get { return backColor.IsEmpty ? SystemColors.Window : backColor; }
        }
        // True while the property's value is being shown in the control.
        protected bool inReadValue {
            get { return reading; }
        }
        // The control's property that shows the value, for editors that set no value themselves.
        public string ControlBindingProperty { get; set; }
        private System.ComponentModel.PropertyDescriptor BindingDescriptor {
            get { return ControlBindingProperty != null && Control != null ? System.ComponentModel.TypeDescriptor.GetProperties(Control)[ControlBindingProperty] : null; }
        }

        public WinPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
            ValueRead += delegate { valueRead = PropertyValue; };
        }
        public new Control Control {
            get { return base.Control as Control; }
        }
        protected override void OnControlCreated() {
            if (BindingDescriptor != null) BindingDescriptor.AddValueChanged(Control, delegate { OnUserChange(); });
            if (View != null) {
                View.AllowEdit.ResultValueChanged -= View_AllowEditChanged;
                View.AllowEdit.ResultValueChanged += View_AllowEditChanged;
            }
            base.OnControlCreated();
            ReadValue();
            UpdateControlEnabled();
        }
        protected override void ReadValueCore() {
            if (Control == null) return;
            reading = true;
            try {
                SetControlValue(PropertyValue);
                Control.BackColor = ValueBackColor;
            }
            finally {
                reading = false;
            }
        }
        // A control value that cannot be read for the member puts back the value read, which the keys
        // typed before it changed.
        protected override void WriteValueCore() {
            object value;
            try { value = GetControlValueCore(); }
            catch { PropertyValue = valueRead; throw; }
            PropertyValue = value;
        }
        protected virtual void SetControlValue(object value) {
            System.ComponentModel.PropertyDescriptor descriptor = BindingDescriptor;
            if (descriptor == null) return;
            if (value == null && descriptor.PropertyType == typeof(string)) value = string.Empty;
            if (value != null && !descriptor.PropertyType.IsInstanceOfType(value)) value = descriptor.Converter.ConvertFrom(null, System.Globalization.CultureInfo.CurrentCulture, value is string ? value : System.Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture));
            if (value != null || !descriptor.PropertyType.IsValueType) descriptor.SetValue(Control, value);
        }
        protected override object GetControlValueCore() {
            System.ComponentModel.PropertyDescriptor descriptor = BindingDescriptor;
            return descriptor != null ? descriptor.GetValue(Control) : base.GetControlValueCore();
        }
        // The control calls this when the user changed it.
        protected void OnUserChange() {
            if (reading) return;
            try {
                WriteValue();
                Control.BackColor = ValueBackColor;
            }
            catch (Exception e) when (e is FormatException || e is ArgumentException || e is NotSupportedException || e is OverflowException || e.InnerException is FormatException) {
                Control.BackColor = Color.MistyRose;
                return;
            }
            OnControlValueChanged();
        }
        private void View_AllowEditChanged(object sender, DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs e) {
            OnAllowEditChanged();
        }
        protected override void OnAllowEditChanged() {
            UpdateControlEnabled();
        }
        protected virtual bool IsEditable {
            // An editor that sets AllowEdit's "MemberIsNotReadOnly" edits a read-only member (e.g. a collection it fills).
            // In a secured object space, only a member the user may write.
            get { return AllowEdit && Model.AllowEdit && (View == null || View.AllowEdit && (!Xpo.XPObjectSpace.IsSecured(View.ObjectSpace) || DataManipulationRight.CanEdit(ObjectType, PropertyName, CurrentObject, null, View.ObjectSpace))) && MemberInfo != null && (!MemberInfo.IsReadOnly || AllowEdit.Contains("MemberIsNotReadOnly")); }
        }
        protected void UpdateControlEnabled() {
            if (Control != null) Control.Enabled = IsEditable;
        }
        protected Type ValueType {
            get { return MemberInfo != null ? Nullable.GetUnderlyingType(MemberInfo.MemberType) ?? MemberInfo.MemberType : typeof(object); }
        }
        // The member's type (the type inside a Nullable).
        protected Type GetUnderlyingType() {
            return ValueType;
        }
        protected bool AllowsNull {
            get { return MemberInfo == null || !MemberInfo.MemberType.IsValueType || Nullable.GetUnderlyingType(MemberInfo.MemberType) != null; }
        }
    }

    // An item of a combo box: a value and the text shown for it.
    internal class ComboItem {
        public ComboItem(object value, string text) {
            Value = value;
            Text = text;
        }
        public object Value { get; private set; }
        public string Text { get; private set; }
        public override string ToString() {
            return Text;
        }
    }
}
