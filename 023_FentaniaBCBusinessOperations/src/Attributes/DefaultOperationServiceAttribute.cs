/*
 * Marks a class with the operation service type to use by default; it allows one per class and is
 * not inherited by subclasses.
 */
using System;
namespace Fentania.BC.BusinessOperations.Attributes {
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class DefaultOperationServiceAttribute : Attribute {
        public Type Type { get; private set; }
        public DefaultOperationServiceAttribute(Type defaultOperationServiceType) {
            Type = defaultOperationServiceType;
        }
    }
}
