using System.Collections.Generic;

namespace Fentania.Data
{
	/// <summary>
	/// TypeMapping holds one entry per imported entity type.
	/// </summary>
	public interface ISchema
	{
		/// <summary>
		/// Gets a list of type mapping objects.
		/// </summary>
		IList<ITypeMap> TypeMapping { get; }

		/// <summary>
		/// Validates the integrity of the relationships 
		/// between entities in the business model and in the current database schema.
		/// </summary>
		/// <returns>true if no errors were found; otherwise, false.</returns>
		bool Validate();
	}
}
