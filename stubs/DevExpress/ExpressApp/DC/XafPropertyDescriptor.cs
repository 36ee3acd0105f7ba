// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;

namespace DevExpress.ExpressApp.DC {
    // A property descriptor that reads and writes through a types info member.
    public class XafPropertyDescriptor : PropertyDescriptor {
        private readonly IMemberInfo memberInfo;
        public XafPropertyDescriptor(IMemberInfo memberInfo, string name) : base(name, null) {
            this.memberInfo = memberInfo;
        }
        public override Type ComponentType {
            get { return memberInfo.Owner.Type; }
        }
        public override bool IsReadOnly {
            get { return memberInfo.IsReadOnly; }
        }
        public override Type PropertyType {
            get { return memberInfo.MemberType; }
        }
        public override bool CanResetValue(object component) {
            return false;
        }
        public override object GetValue(object component) {
            return memberInfo.GetValue(component);
        }
        public override void ResetValue(object component) {
        }
        public override void SetValue(object component, object value) {
            memberInfo.SetValue(component, value);
            OnValueChanged(component, EventArgs.Empty);
        }
        public override bool ShouldSerializeValue(object component) {
            return false;
        }
    }
}
