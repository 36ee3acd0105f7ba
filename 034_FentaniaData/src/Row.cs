/*
 * Gives name-based access to one DataRow, with a side map of set values, and can join several
 * columns into a single key=value string.
 */
namespace Fentania.Data
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;

	public class Row : IRow
	{
		public Dictionary<string, object> Values;

		public DataRow DataRow;

		public object GetValue(string columnName)
		{
			object value = null;
			
			// Параметры связи объекта с базой данных
			string[] parametersColumns = columnName.Split(';');
			List<string> parameters = parametersColumns.Select(x => x.Trim()).ToList();

			// A name such as "A; B" splits into trimmed parts, and with values 1 and x the result
			// is "A=1;B=x".
			if (parameters.Count > 1) {
				value = GetValue(parameters);
			} else {
				Values.TryGetValue(columnName, out value);

				// The returned value is read from the DataRow, and DBNull becomes an empty string.
				value = DataRow [columnName];
				if (value == DBNull.Value) {
					value = string.Empty;
				}
			}

			return value;
		}

		object GetValue(List<string> columnNames)
		{
			if (columnNames == null) {
				throw new ArgumentNullException ("columnNames");
			}
			
			string paramValues = string.Empty;
			
			foreach (var parameter in columnNames) {
				if (!string.IsNullOrEmpty(paramValues)) {
					paramValues += ";";
				}
				paramValues += string.Format("{0}={1}", parameter, GetValue(parameter).ToString());
			}
			
			return paramValues;
		}

		public void SetValue(string columnName, object value)
		{
			Values[columnName] = value;
			
			DataRow [columnName] = value;
		}

		public Row (Table table, DataRow newRow
		)
		{
			DataRow = newRow;

			Values = new Dictionary<string, object>();

			// Expects each column of table to be a Column, as Table builds them, and every name
			// starts unset.
			foreach (Column column in table.Columns) {
				Values [column.Name] = null;
			}
		}
	}
}
