/*
 * Attribute that attaches a business operation type to a class, at most once per class, and is not
 * inherited by subclasses.
 */
#region Using Directives

using System;

#endregion

namespace Fentania.BC.BusinessOperations.Attributes
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public class BusinessOperationAttribute : Attribute
	{
		public BusinessOperationAttribute(Type businessOperationType)
		{
			BusinessOperationType = businessOperationType;
		}

		public Type BusinessOperationType { get; private set; }
	}
}
