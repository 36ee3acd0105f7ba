#region

using System;
using System.Data;
using System.Linq;

#endregion

namespace Fentania.Excel.Template.Data
{
	/// <summary>
	/// Класс представляет отдельную запись в таблице отчета
	/// </summary>
	public class ReportTableRecord
	{
		/// <summary>
		/// Инициализирует экземпляр класса <see cref="ReportTableRecord"/>
		/// </summary>
		/// <param name="tableReport">Таблица, которой принадлежит данные</param>
		internal ReportTableRecord(ReportTable tableReport)
		{
			Table = tableReport;
			// NewRow only creates a detached row with the table's schema. The row is not counted
			// until it is added to Rows, as ReportTableRecordList.Add does.
			Row = Table.InternalTable.NewRow();
		}


		/// <summary>
		/// Инициализирует экземпляр класса <see cref="ReportTableRecord"/>
		/// </summary>
		/// <param name="tableReport">Таблица, которой принадлежит данные</param>
		/// <param name="row">Строка из <see cref="InternalTable"/></param>
		internal ReportTableRecord(ReportTable tableReport, DataRow row)
		{
			Table = tableReport;
			Row = row;
		}


		/// <summary>
		/// Таблица, которой принадлежит данная запись
		/// </summary>
		private ReportTable Table { get; set; }


		/// <summary>
		/// Строка представляющая запись таблицы отчета
		/// </summary>
		internal DataRow Row { get; set; }


		/// <summary>
		/// Получает или устанавливает поле записи таблицы отчета по указанному имени 
		/// </summary>
		/// <param name="name">Имя поля</param>
		public object this[string name]
		{
			get
			{
				try
				{
					// An unknown column throws inside DataRow; the exception is logged and null is
					// returned instead.
					return Row[name];
				}
				catch (Exception ex)
				{
					ExcelLog.Print("'{0}': не удалось найти поле в таблице'{1}.{2}'\n Exception: {3}",
									"ЗаписьТаблицы[].GET", Table.InternalTable.ToString(), name, ex);

					return null;
				}
			}
			set
			{
				try
				{
					// An unknown column is silently skipped here rather than logged. The catch
					// only sees failures such as a value the column's type rejects.
					if (Row.Table.Columns.Contains(name))
						Row[name] = value;
				}
				catch (Exception ex)
				{
					ExcelLog.Print("'{0}': не удалось найти поле в таблице'{1}.{2}'\n Exception: {3}",
									"ЗаписьТаблицы[].SET", Table.InternalTable.ToString(), name, ex);
				}
			}
		}


		/// <summary>
		/// Получает значение поля записи таблицы по идентификатору
		/// </summary>
		/// <param name="id">Идентификатор для поиска значения</param>
		/// <returns>Значение соответсвующее указанному идентификатору</returns>
		public object FindById(string id)
		{
			// Removes the "<table ExcelId>_" part. For table "Orders" and id "Orders_Sum" the
			// field name is "Sum". Only a leading occurrence is removed.
			var prefix = Table.ExcelId + "_";
			var fieldName = id.StartsWith(prefix, StringComparison.Ordinal) ? id.Substring(prefix.Length) : id;

			return this[fieldName];
		}


		/// <summary>
		/// Выводит строку содержащую информацию о данном объекте и его значениях
		/// </summary>
		/// <returns>Строка с информацией о данном объекте и его значениях</returns>
		public override string ToString()
		{
			// Produces "Col1=v1 Col2=v2 " with a trailing space; DBNull prints as an empty string.
			return Table.InternalTable.Columns.Cast<DataColumn>().Aggregate(string.Empty,
																			(current, col) =>
																				current + (string.Format("{0}={1} ", col.ColumnName, Row[col.ColumnName])));
		}
	}
}
