using System.Collections.Generic;

namespace Fentania.Data
{
	/// <summary>
	/// Dynamic object model. Represents a database table.
	/// </summary>
	public interface ITable
	{
		/// <summary>
		/// Rows are created by NewRow and added by AddRow.
		/// </summary>
		string Name { get; set; }

		IDataSource DataSource { get; }

		/// <summary>
		/// Gets or sets a collection of IColumn.
		/// </summary>
		IList<IColumn> Columns { get; }

		IEnumerable<IRow> Rows { get; }

		IColumn GetColumn(string columnName);

		IRow NewRow();

		void AddRow(IRow row);
	}
}
