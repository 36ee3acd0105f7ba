/*
 * Holds a column name that is set once at construction.
 */
namespace Fentania.Data
{
	class Column : IColumn
	{
		public string Name { get; private set; }
		
		public Column (string name)
		{
			this.Name = name;
		}
	}
}
