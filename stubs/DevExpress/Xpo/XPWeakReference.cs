// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.Data.Utils;

namespace DevExpress.Xpo {
    // A stored reference to an object of any persistent class: its type record and its key as text.
    public class XPWeakReference : XPCustomObject {
        public XPWeakReference(Session session) : base(session) { }
        public XPWeakReference(Session session, object target) : base(session) {
            Target = target;
        }

        [Key(true)]
        public Guid Oid {
            get { return GetPropertyValue<Guid>("Oid"); }
            set { SetPropertyValue("Oid", value); }
        }
        public XPObjectType TargetType {
            get { return GetPropertyValue<XPObjectType>("TargetType"); }
            set { SetPropertyValue("TargetType", value); }
        }
        [Size(100)]
        public string TargetKey {
            get { return GetPropertyValue<string>("TargetKey"); }
            set { SetPropertyValue("TargetKey", value); }
        }
        [NonPersistent]
        public object Target {
            get {
                if (TargetType == null || TargetKey == null || !TargetType.IsValidType) return null;
                return Session.GetObjectByKey(TargetType.TypeClassInfo, StringToKey(TargetKey));
            }
            set {
                TargetType = value == null ? null : Session.GetObjectType(value);
                TargetKey = value == null ? null : KeyToString(Session.GetKeyValue(value));
            }
        }

        // "[System.Guid]0f8f..." - the key's type and its invariant text.
        public static string KeyToString(object key) {
            if (key == null) return null;
            return "[" + key.GetType().FullName + "]" + InvariantValueText.ToText(key);
        }
        public static object StringToKey(string value) {
            if (value == null || !value.StartsWith("[")) return value;
            int end = value.IndexOf(']');
            Type type = end < 0 ? null : Type.GetType(value.Substring(1, end - 1), false);
            return type == null ? value : InvariantValueText.FromText(value.Substring(end + 1), type);
        }
    }
}
