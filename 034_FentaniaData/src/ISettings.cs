/*
 * Holds a named settings object with a string-keyed parameter dictionary and a schema.
 */
using System.Collections.Generic;

namespace Fentania.Data
{
	public interface ISettings
	{
		string Name { get; set; }

		IDictionary<string, object> Parameters { get; }

		ISchema Schema { get; set; }
	}
}
