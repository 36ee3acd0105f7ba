/*
 * Reads and writes one row's values, keeping a name-keyed map of set values alongside the
 * underlying DataRow.
 */
namespace Fentania.Data
{
	using System;
	using System.Collections.Generic;
	using System.Data;

	internal class DbfRow : IRow
	{
		public Dictionary<string, object> Values;
		
		public DataRow DataRow;
		
		#region IRow implementation
		
		public object GetValue (string columnName)
		{
			object value = null;
			
			Values.TryGetValue (columnName, out value);
			
			// Unset or null entries fall back to the DataRow. Guid and DateTime then become
			// strings, matching the CHAR(254) columns DefaultTypeDbf gives them.
			if (value == null) {
				
				value = DataRow [columnName];
			}
			
			if (value is Guid || value is DateTime) {
				value = value.ToString ();
			}
			
			return value;
		}
		
		public void SetValue (string columnName, object value)
		{
			Values [columnName] = value;
			
			DataRow [columnName] = value;
		}
		
		#endregion
		
		public DbfRow (DbfTable table, DataRow newRow)
		{
			DataRow = newRow;
			
			Values = new Dictionary<string, object> ();
			
			foreach (Column column in table.Columns) {
				Values [column.Name] = null;
			}
		}
 	}
}
