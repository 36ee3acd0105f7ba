using System;

namespace Fentania.DC
{
	/// <summary>
	/// Marks a list member whose links are stored as XPWeakManyToMany records of the named relation.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class XPWeakManyToManyAttribute : Attribute
	{
		public XPWeakManyToManyAttribute(string relationName)
		{
			RelationName = relationName;
		}

		public string RelationName { get; private set; }
	}
}
