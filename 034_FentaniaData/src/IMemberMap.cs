/*
 * Pairs a member's name and type name with a column's, plus an expression string.
 */
namespace Fentania.Data
{
	public interface IMemberMap
	{
		string MemberName { get; set; }

		string MemberTypeName { get; set; }

		string ColumnName { get; set; }

		string ColumnTypeName { get; set; }

		string MemberExpression { get; set; }
	}
}
