// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp {
    // A member of an object in an object space changed (PropertyName is null for the whole object).
    public class ObjectChangedEventArgs : ObjectManipulatingEventArgs {
        public ObjectChangedEventArgs(object obj, string propertyName, object oldValue, object newValue) : base(obj) {
            PropertyName = propertyName;
            OldValue = oldValue;
            NewValue = newValue;
        }
        public string PropertyName { get; private set; }
        public object OldValue { get; private set; }
        public object NewValue { get; private set; }
    }
}
