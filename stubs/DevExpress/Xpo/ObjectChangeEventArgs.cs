// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Xpo {
    public delegate void ObjectChangeEventHandler(object sender, ObjectChangeEventArgs e);

    public class ObjectChangeEventArgs : EventArgs {
        public ObjectChangeEventArgs(object obj, string propertyName, object oldValue, object newValue) {
            Object = obj;
            PropertyName = propertyName;
            OldValue = oldValue;
            NewValue = newValue;
        }
        public ObjectChangeEventArgs(Session session, object obj, ObjectChangeReason reason, string propertyName, object oldValue, object newValue)
            : this(obj, propertyName, oldValue, newValue) {
            Session = session;
            Reason = reason;
        }
        public Session Session { get; private set; }
        public ObjectChangeReason Reason { get; private set; }
        public object Object { get; private set; }
        public string PropertyName { get; private set; }
        public object OldValue { get; private set; }
        public object NewValue { get; private set; }
    }
}
