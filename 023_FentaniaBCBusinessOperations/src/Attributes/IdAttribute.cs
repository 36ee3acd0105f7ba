/*
 * Marks a class with a single string id, read back through Id; only one is allowed per class and
 * subclasses do not inherit it.
 */
using System;

namespace Fentania.BC.BusinessOperations.Attributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class IdAttribute : Attribute
    {
        public string Id { get; private set; }

        public IdAttribute(string id)
        {
            Id = id;
        }
    }
}
