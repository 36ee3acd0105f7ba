using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Fentania.Excel.Template.Data
{
	/// <summary>
	/// List of fields of the table. FieldList must be initializes from class constructor " new DataTable("nameTable")",
	/// not from DataSetReader.Tables[i]
	/// </summary>
	public class ReportTableFieldList : IEnumerable
	{
		/// <summary>
		/// Every field is a new wrapper over a column, so two enumerations never return the same
		/// object.
		/// </summary>
		private class FieldsEnumerator : IEnumerator
		{
			private readonly ReportTableFieldList _fields;
			private int _position = -1;
			
			public FieldsEnumerator(ReportTableFieldList list)
			{
				_fields = list;
			}

			private ReportTableField CurrentField
			{
				get
				{
					// This catch handles IndexOutOfRangeException only; DataColumnCollection
					// throws a different exception type for a bad index.
					try
					{
						return _fields[_position];
					}
					catch(IndexOutOfRangeException)
					{
						throw new InvalidOperationException();
					}
				}
			}

			#region IEnumerator Members

			object IEnumerator.Current
			{
				get { return CurrentField; }
			}

			bool IEnumerator.MoveNext()
			{
				_position++;
				return (_position < _fields.Count);
			}

			void IEnumerator.Reset()
			{
				_position = -1;
			}

			#endregion
		}

		internal ReportTableFieldList(ReportTable tableReport)
		{
			RepTable = tableReport;
		}

		private DataColumnCollection Columns
		{
			get { return RepTable.InternalTable != null ? 
				RepTable.InternalTable.Columns : null; }
		}

		private ReportTable RepTable { get; set; }

		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator()
		{
			return new FieldsEnumerator(this);
		}
		#endregion

		/// <summary>
		/// Returns a count of fields.
		/// </summary>
		public int Count
		{
			get { return RepTable.InternalTable != null ? Columns.Count : 0; }
		}


		/// <summary>
		/// Returns a field by index.
		/// </summary>
		/// <param name="i">The index of the field.</param>
		/// <returns></returns>
		public ReportTableField this[int i]
		{
			get
			{
				DataColumn column = Columns[i];
				return (column != null) ? new ReportTableField(RepTable, column) : null;
			}
		}

		/// <summary>
		///  Returns a field by name.
		/// </summary>
		/// <param name="name">The name of the field.</param>
		public ReportTableField this[string name]
		{
			get
			{
				int i = Columns.IndexOf(name);
				if (i != -1) return this[i];
				return null;
			}
		}

		/// <summary>
		///  Returns a field by Excel Id.
		/// </summary>
		/// <param name="id">The Excel Id of the field.</param>
		public ReportTableField FindById(string id)
		{
			return this.Cast<ReportTableField>()
			           .FirstOrDefault(currentField => currentField.ExcelId == id);
		}
	
		/// <summary>
		/// Adds a new field to the table.
		/// </summary>
		/// <param name="name">Name of the field.</param>
		/// <returns>Returns added field.</returns>
		public ReportTableField Add(string name)
		{
			ReportTableField field = this[name];
			if (field != null)
			{
				ExcelLog.Print("'{0}': поле '{1}' уже существует", "TableField.Add", name);
			}
			else
			{
				field = new ReportTableField(RepTable, name);
				Columns.Add(field.DataColumn);
			}
			return field;
		}

		/// <summary>
		/// Adds a new typed field to the table.
		/// </summary>
		/// <param name="name">Name of the field.</param>
		/// <param name="type">Type of the field.</param>
		/// <returns>Returns added field.</returns>
		public ReportTableField Add(string name, Type type)
		{
			ReportTableField field = this[name];
			if (field != null)
			{
				ExcelLog.Print("'{0}': поле '{1}' уже существует", "TableField.Add", name);
			}
			else
			{
				var column = new DataColumn(name, type);
				field = new ReportTableField(RepTable, column);
				Columns.Add(field.DataColumn);
			}
			return field;
		}

		/// <summary>
		/// Adds all fields from specified fields adapter with field names. Using for fields adapter as named values collection.
		/// </summary>
		/// <param name="names">Fields adapter with field names.</param>
		public void AddList(params string[] names)
		{
			foreach (string name in names)
			{
				Add(name);
			}
		}

		/// <summary>
		/// Adds all public types of specified type as table fields
		/// </summary>
		/// <param name="type">Type with properties define table fields</param>
		public void AddList(Type type)
		{
			var members
				= type.GetMembers(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
			var methods = type.GetMethods();
			foreach (var curMember in members)
			{
				if (curMember.MemberType == MemberTypes.Property)
				{
					//проверка только чная для типов с полем readonly -> пример - XafDataView - удаление/упрощение, если будут
					//  нарекания "отвечает исключением в случае если нет геттера"
					if (methods.Any(curMethod => curMethod.Name == "get_" + curMember.Name))
					{
						Add(curMember.Name, ((PropertyInfo)curMember).PropertyType);
					}
				}
			}
		}

		/// <summary>
		/// Adds all public types of specified type as table fields
		/// </summary>
		/// <param name="data">Source object for reading type. Public props of this type.GetProperties() will be added 
		/// as report table fields</param>
		public void AddList(object data)
		{
			if (data == null) return;

			AddList(data.GetType());
		}
	}//class
}//namespace
