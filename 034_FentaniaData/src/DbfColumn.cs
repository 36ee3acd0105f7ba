/*
 * Stores a column name, fixed at construction, for table column lists.
 */
namespace Fentania.Data
{
    internal class DbfColumn : IColumn
    {
        public string Name { get; private set; }

        public DbfColumn(string name)
        {
            Name = name;
        }
    }
}
