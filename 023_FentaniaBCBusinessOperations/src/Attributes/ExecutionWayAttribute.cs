/*
 * Marks a class with a single ExecutionWays value, read back through ExecutionWay; one per class,
 * and derived classes do not inherit it.
 */
using System;

namespace Fentania.BC.BusinessOperations.Attributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class ExecutionWayAttribute : Attribute
    {
        public ExecutionWays ExecutionWay { get; private set; }

        public ExecutionWayAttribute(ExecutionWays executionWay)
        {
            this.ExecutionWay = executionWay;
        }
    }
}
