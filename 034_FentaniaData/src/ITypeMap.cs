using System.Collections.Generic;

namespace Fentania.Data
{
	public interface ITypeMap
	{
		/// <summary>
		/// Gets or sets full name of business entity type.
		/// </summary>
		string TypeFullName { get; set; }

		/// <summary>
		/// Gets or sets name of a source table.
		/// </summary>
		string TableName { get; set; }

		/// <summary>
		/// Lists the column-to-member pairs for the type; the key pair is held separately in the
		/// key properties below.
		/// </summary>
		IList<IMemberMap> MemberMapping { get; }

		/// <summary>
		/// Gets or sets name of member of source business entity which uses as the primary key.
		/// </summary>
		string KeyMemberName { get; set; }

		/// <summary>
		/// Тип свойства MemberName
		/// </summary>
		string KeyMemberType { get; set; }

		/// <summary>
		/// Gets or sets name of column of source table which uses as the primary key.
		/// </summary>
		string KeyColumnName { get; set; }

		/// <summary>
		/// Gets or sets .NET type of column of source table which uses as the primary key
		/// </summary>
		string KeyColumnType { get; set; }

		/// <summary>
		/// Gets or sets filter expression useing to select rows of source table  which will be imported.
		/// </summary>
		string FilterExpression { get; set; }

		/// <summary>
		/// Tells whether a reference value from the source means that no reference is set.
		/// </summary>
		bool IsEmptyReference(string referenceValue);
	}
}
