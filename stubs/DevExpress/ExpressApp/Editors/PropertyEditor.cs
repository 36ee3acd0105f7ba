// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;

namespace DevExpress.ExpressApp.Editors {
    public class PropertyEditor : ViewItem {
        public PropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model.Id) {
            Model = model;
            PropertyName = model.PropertyName;
            AllowEdit = new BoolList();
            AllowEdit.ResultValueChanged += delegate {
                OnAllowEditChanged();
                if (AllowEditChanged != null) AllowEditChanged(this, EventArgs.Empty);
            };
            ITypeInfo typeInfo = XafTypesInfo.Instance.FindTypeInfo(objectType);
            MemberInfo = typeInfo != null ? typeInfo.FindMember(PropertyName) : null;
        }
        public IModelMemberViewItem Model { get; private set; }
        public string PropertyName { get; private set; }
        public IMemberInfo MemberInfo { get; private set; }
        public ITypeInfo ObjectTypeInfo {
            get { return XafTypesInfo.Instance.FindTypeInfo(ObjectType); }
        }
        public BoolList AllowEdit { get; private set; }
        public event EventHandler AllowEditChanged;
        // False: the layout shows the control without a caption, across the row.
        public virtual bool IsCaptionVisible {
            get { return true; }
        }
        public override string Caption {
            get { return base.Caption ?? Model.Caption; }
            set { base.Caption = value; }
        }
        public override void Refresh() {
            ReadValue();
        }
        public void ReadValue() {
            ReadValueCore();
            if (ValueRead != null) ValueRead(this, EventArgs.Empty);
        }
        public event EventHandler ValueRead;
        protected virtual void ReadValueCore() {
        }
        // Writes what the control shows into the property.
        public void WriteValue() {
            IsWritingValue = true;
            try {
                ExpressApp.View.InWindowOf(View, WriteValueCore);
            }
            finally {
                IsWritingValue = false;
            }
        }
        // True while the editor writes what its control shows (the view does not read it back then).
        internal bool IsWritingValue { get; private set; }
        protected virtual void WriteValueCore() {
            PropertyValue = GetControlValueCore();
        }
        public object ControlValue {
            get { return GetControlValueCore(); }
        }
        protected virtual object GetControlValueCore() {
            return PropertyValue;
        }
        public event EventHandler ControlValueChanged;
        protected virtual void OnControlValueChanged() {
            if (ControlValueChanged != null) ControlValueChanged(this, EventArgs.Empty);
        }

        // Raised around an editor's own writing of a value into the property.
        public event EventHandler ValueStoring;
        public event EventHandler ValueStored;
        protected void OnValueStoring(object newValue) {
            if (ValueStoring != null) ValueStoring(this, EventArgs.Empty);
        }
        protected void OnValueStored() {
            if (ValueStored != null) ValueStored(this, EventArgs.Empty);
        }
        protected virtual void OnAllowEditChanged() {
        }
        protected virtual bool IsMemberSetterRequired() {
            return true;
        }
        public object PropertyValue {
            get { return MemberInfo != null && CurrentObject != null ? MemberInfo.GetValue(CurrentObject) : null; }
            // A changed value marks the object modified in the view's object space (a plain property tells no one). It is written in
            // the view's window, also where the editor sets it from its control's own event (see View.WriteInWindowOf).
            set {
                if (MemberInfo == null || CurrentObject == null) return;
                object obj = CurrentObject, oldValue = MemberInfo.GetValue(obj);
                ExpressApp.View.WriteInWindowOf(View, obj, PropertyName, oldValue, value, () => MemberInfo.SetValue(obj, value));
                if (!Equals(oldValue, value) && View != null && View.ObjectSpace != null) View.ObjectSpace.SetModified(obj);
            }
        }
    }
}
