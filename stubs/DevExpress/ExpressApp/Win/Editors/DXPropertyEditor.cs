// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors {
    // A property editor whose control may take its settings from a repository item: a subclass's
    // CreateRepositoryItem gives one, SetupRepositoryItem fills it, the control takes it, and the
    // text the user then enters is written.
    public abstract class DXPropertyEditor : WinPropertyEditor {
        protected DXPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        protected virtual RepositoryItem CreateRepositoryItem() {
            return null;
        }
        protected virtual void SetupRepositoryItem(RepositoryItem item) {
            SetRepositoryItemReadOnly(item, !IsEditable);
        }
        protected virtual void SetRepositoryItemReadOnly(RepositoryItem item, bool readOnly) {
            if (item != null) item.ReadOnly = readOnly;
        }
        // An editor control (BaseEdit) shows the value as EditValue; without a control of a
        // subclass's own, the repository item makes it.
        public new DevExpress.XtraEditors.BaseEdit Control {
            get { return base.Control as DevExpress.XtraEditors.BaseEdit; }
        }
        protected override object CreateControlCore() {
            RepositoryItem item = CreateRepositoryItem();
            if (item == null) return null;
            SetupRepositoryItem(item);
            return item.CreateEditor();
        }
        protected override void SetControlValue(object value) {
            if (Control != null) Control.EditValue = value;
        }
        protected override object GetControlValueCore() {
            if (Control == null) return base.GetControlValueCore();
            object value = Control.EditValue;
            if (value == null || value is DBNull || (value is string && ValueType != typeof(string) && ((string)value).Trim().Length == 0)) return AllowsNull || !ValueType.IsValueType ? null : Activator.CreateInstance(ValueType);
            if (ValueType.IsInstanceOfType(value) || ValueType.IsEnum || !(value is IConvertible) || !typeof(IConvertible).IsAssignableFrom(ValueType)) return value;
            return Convert.ChangeType(value, ValueType, System.Globalization.CultureInfo.CurrentCulture);
        }
        protected override void OnAllowEditChanged() {
            if (Control != null) SetRepositoryItemReadOnly(Control.Properties, !IsEditable);
            base.OnAllowEditChanged();
        }
        protected override void OnControlCreated() {
            if (Control != null) Control.EditValueChanged += delegate { OnUserChange(); };
            RepositoryItem item = CreateRepositoryItem();
            IRepositoryItemEdit edit = base.Control as IRepositoryItemEdit;
            if (item != null && edit != null) {
                SetupRepositoryItem(item);
                edit.Assign(item);
                base.Control.TextChanged += delegate { OnUserChange(); };
            }
            base.OnControlCreated();
        }
    }
}
