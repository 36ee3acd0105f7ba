// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Model {
    // Put on a business class or member: the value its model node's property starts with.
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public class ModelDefaultAttribute : Attribute {
        public ModelDefaultAttribute(string propertyName, string propertyValue) {
            PropertyName = propertyName;
            PropertyValue = propertyValue;
        }
        public string PropertyName { get; private set; }
        public string PropertyValue { get; private set; }
    }
}
