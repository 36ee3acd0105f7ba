// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.DC {
    // Marks a class whose methods carry the logic of an interface: Get_<Property>/Set_<Property> and
    // methods named as the interface's, taking the instance first (static) or living on an object made
    // for the instance.
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class DomainLogicAttribute : Attribute {
        public DomainLogicAttribute(Type interfaceType) {
            InterfaceType = interfaceType;
        }
        public Type InterfaceType { get; private set; }
    }
}
