namespace Fentania.Data
{
	/// <summary>
	/// Columns are looked up by Name through ITable.GetColumn.
	/// </summary>
	public interface IColumn
	{
		/// <summary>
		/// Gets name of column.
		/// </summary>
		string Name { get; }
	}
}
