namespace Fentania.Data
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Fentania;
	
	/// <summary>
	/// Row kept purely in memory: values live only in the Values dictionary, with no backing
	/// DataRow.
	/// </summary>
	public class XmlRow : IRow
	{
		public Dictionary<string, object> Values;

		public object GetValue(string columnName)
		{
			object value = null;
			
			// Параметры связи объекта с базой данных
			string[] parametersColumns = columnName.Split(';');
			
			// Pieces are trimmed, so "A ; B" asks for columns A and B.
			List<string> parameters = parametersColumns.Select(x => x.Trim()).ToList();
			
			// A name holding ';' is a list of columns and comes back as one "A=x;B=y" string
			// instead of a single value.
			if (parameters.Count > 1) {
				value = GetValue(parameters);
			} else {
				// A missing column leaves value null, which the composite form writes as an empty
				// value.
				Values.TryGetValue (columnName, out value);
				// DBNull is reported as an empty string so that callers can call ToString without
				// a check.
				if (value == DBNull.Value) {
					value = string.Empty;
				}
			}
			
			return value;
		}

		/// <summary>
		/// Each name goes back through GetValue, so each piece gets the DBNull-to-empty rule; a
		/// missing column gives an empty piece too.
		/// </summary>
		object GetValue(IEnumerable<string> columnNames)
		{
			if (columnNames == null) {
				throw new ArgumentNullException("columnNames");
			}
			
			string paramValues = string.Empty;
			
			foreach (var parameter in columnNames) {
				if (!string.IsNullOrEmpty(paramValues)) {
					paramValues += ";";
				}
				paramValues += string.Format("{0}={1}", parameter, Convert.ToString(GetValue(parameter)));
			}
			
			return paramValues;
		}

		public void SetValue(string columnName, object value)
		{
			Values[columnName] = value;
		}

		public XmlRow ()
		{
			Values = new Dictionary<string, object> ();
		}
	}
}
