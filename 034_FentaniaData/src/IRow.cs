/*
 * Reads and writes a row's values by column name, as plain objects.
 */
namespace Fentania.Data
{
	public interface IRow
	{
		object GetValue(string columnName);
		void SetValue(string columnName, object value);
	}
}
