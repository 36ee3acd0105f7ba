#region

using System.Data;

#endregion

namespace Fentania.Excel.Template.Data
{
	/// <summary>
	/// Класс "Колонка Отчета"
	/// </summary>
	public class ReportTableField : ReportEntityBase
	{
		private DataColumn _dataColumn;


		/// <param name="tableReport">Значение поля <see cref="RepTable"/></param>
		internal ReportTableField(ReportTable tableReport)
		{
			RepTable = tableReport;
		}


		/// <param name="tableReport">Значение поля <see cref="RepTable"/></param>
		/// <param name="name">Значение поля <see cref="ReportEntityBase.Name"/>.</param>
		internal ReportTableField(ReportTable tableReport, string name)
			: base(name)
		{
			RepTable = tableReport;
			_dataColumn = new DataColumn(name);
		}


		/// <param name="tableReport">Значение поля <see cref="RepTable"/></param>
		/// <param name="dataColumn">Значение поля <see cref="DataColumn"/>.</param>
		internal ReportTableField(ReportTable tableReport, DataColumn dataColumn)
		{
			RepTable = tableReport;
			_dataColumn = dataColumn;
		}



		/// <summary>
		/// Таблица, которой принадлежит данный объект
		/// </summary>
		private ReportTable RepTable { get; set; }


		/// <summary>
		/// Идентификатор для формирования именованной области
		/// </summary>
		internal override string ExcelId
		{
			// The full id is "<table id>_<field id>", for example "Orders_Total_Sum" for table
			// "Orders" and column "Total Sum".
			get { return GetFullIdentifierOfFieldExcel(RepTable.ExcelId, base.ExcelId); }
		}


		/// <summary>
		/// Название объекта 
		/// </summary>
		public override string Name
		{
			// Name is held by the DataColumn, not by the base field. The name-only constructor
			// therefore also gives its name to the column.
			get { return DataColumn.ColumnName; }
			set { DataColumn.ColumnName = value; }
		}


		/// <summary>
		/// Столбец данных, представляющий таблицу
		/// </summary>
		internal DataColumn DataColumn
		{
			// Created on first use, so DataColumn is never null.
			get { return _dataColumn ?? (_dataColumn = new DataColumn()); }
		}


		/// <summary>
		/// Формирует идентификатор для поиска в именованных областях Excel на основе идентификатора таблицы и краткого идентификатора поля
		/// </summary>
		/// <param name="idTable">Идентификатор таблицы, к которому принадлежит данное поле</param>
		/// <param name="shortIdField">Краткий идентификатор поля</param>
		/// <returns>Возвращает полный идентификатор поля</returns>
		public static string GetFullIdentifierOfFieldExcel(string idTable, string shortIdField)
		{
			return idTable + "_" + shortIdField;
		}


		/// <summary>
		/// Получает краткий идентификатор поля на основе полного идентификатора поля и идентификатора поля в котром он находиться 
		/// </summary>
		/// <param name="idTable">Идентификатор таблицы, к которому принадлежит данное поле</param>
		/// <param name="fullIdField">Полный идентификатор поля</param>
		/// <returns>Возвращает краткий идентификатор поля</returns>
		public static string GetShortIdentifierOfFieldExcel(string idTable, string fullIdField)
		{
			// Skips the table id plus one for the separator. For "Orders" and "Orders_Sum" the
			// result is "Sum". The prefix is not checked. A full id no longer than the table id
			// gives an empty string.
			return fullIdField.Length > idTable.Length ? fullIdField.Substring(idTable.Length + 1) : string.Empty;
		}
	}
}
