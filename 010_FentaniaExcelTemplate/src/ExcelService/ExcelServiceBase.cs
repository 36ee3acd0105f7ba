#region

using System;
using System.Linq;

using DevExpress.Spreadsheet;


using Fentania.Excel.Template.Data;

#endregion

namespace Fentania.Excel.Template.ExcelService
{
	/// <summary>
	/// Базовый класс для работы с Excel
	/// </summary>
	public abstract class ExcelServiceBase
	{
		// Названия служебных листов метаданных рабочей книги

		protected const string lc_DB_Var_Variable = "Переменная";
		protected const string lc_DB_Var_Type = "Тип";
		protected const string lc_DB_Var_Value = "Значение";


		// ReSharper disable InconsistentNaming
		protected const string lc_DB_VarSheet = "Gal_VarSheet";
		protected const string lc_DB_TblSheet = "Gal_TblSheet";
		protected const string lc_Rep_DefSheet = "Отчет";
		// ReSharper restore InconsistentNaming


		// Префиксы именованных областей 

		/// <summary>
		/// Префикс в названи объектов метаданных обозначающие переменные
		/// </summary>
		protected const string lc_DB_VarPrefix = @"GalDBVar_";

		/// <summary>
		/// Префикс в названи объектов метаданных обозначающие таблицы
		/// </summary>
		protected const string lc_DB_TblPrefix = @"GalDBTbl_";

		/// <summary>
		/// Префикс в названи объектов метаданных обозначающие поля таблицы
		/// </summary>
		protected const string lc_DB_TblFldPrefix = @"GalDBTblFld_";


		/// <summary>
		/// Префикс в названи объектов отчета обозначающий переменную
		/// </summary>
		protected const string lc_Rp_VarPrefix = @"GalRepVar_";

		/// <summary>
		/// Префикс в названи объектов отчета обозначающий таблицу
		/// </summary>
		protected const string lc_Rp_TblPrefix = @"GalRepTbl_";

		/// <summary>
		/// Префикс в названи объектов отчета обозначающий поля таблицы
		/// </summary>
		protected const string lc_Rp_TblFldPrefix = @"GalRepTblFld_";


		/// <summary>
		/// Проверяет является ли имя листа служебным листом метаданных
		/// </summary>
		/// <param name="sheetName">Имя проверяемого листа</param>
		/// <returns>Возвращает <see cref="true"/>, если лист службеный, иначе - <see cref="false"/></returns>
		protected bool IsSheetOfMetadataReport(string sheetName)
		{
			// Only these two sheet names count as metadata; the report sheet "Отчет" does not.
			return sheetName == lc_DB_VarSheet || sheetName == lc_DB_TblSheet;
		}


		/// <summary>
		/// Проверяет является ли объект переменной
		/// </summary>
		/// <param name="namedArea">Объект для проверки</param>
		/// <returns>Возвращает <see cref="true"/>, если объект - переменная, иначе - <see cref="false"/></returns>
		protected bool IsReportField(string namedArea)
		{
			// Contains rather than StartsWith, so the prefix matches anywhere in the name.
			return namedArea.Contains(lc_Rp_VarPrefix);
		}


		/// <summary>
		/// Проверяет является ли объект именованной областью таблицы
		/// </summary>
		/// <param name="namedArea">Объект для проверки</param>
		/// <returns>Возвращает <see cref="true"/>, если объект - именованная область таблицы, иначе - <see cref="false"/></returns>
		protected bool IsTableReport(string namedArea)
		{
			// A name holding "GalRepTblFld_" also contains "GalRepTbl_", so a table-field name
			// passes this check too. Callers need to test IsTableField first.
			return namedArea.Contains(lc_Rp_TblPrefix);
		}


		/// <summary>
		/// Проверяет является ли объект поля таблицы
		/// </summary>
		/// <param name="namedArea">Объект для проверки</param>
		/// <returns>Возвращает <see cref="true"/>, если объект - поле таблицы, иначе - <see cref="false"/></returns>
		protected bool IsTableField(string namedArea)
		{
			return namedArea.Contains(lc_Rp_TblFldPrefix);
		}


		/// <summary>
		/// Возвращает значение без префикса обозначающие переменную
		/// </summary>
		/// <param name="namedArea">Анализируемое поле</param>
		/// <returns>Возвращает значение поля без префикса</returns>
		protected string GetIdOfReportField(string namedArea)
		{
			// Replace removes every occurrence of the prefix, not just a leading one.
			return namedArea.Replace(lc_Rp_VarPrefix, "");
		}


		/// <summary>
		/// Возвращает значение без префикса обозначающие таблицу
		/// </summary>
		/// <param name="namedArea">Анализируемое поле</param>
		/// <returns>Возвращает значение поля без префикса</returns>
		protected string GetIdOfReportTable(string namedArea)
		{
			return namedArea.Replace(lc_Rp_TblPrefix, "");
		}


		/// <summary>
		/// Возвращает значение без префикса обозначающие поле таблицы
		/// </summary>
		/// <param name="namedArea">Анализируемое поле</param>
		/// <returns>Возвращает значение поля без префикса</returns>
		protected string GetIdOfFieldOfReportField(string namedArea)
		{
			// Every occurrence is removed. For "GalRepTblFld_Orders_Sum" the result is
			// "Orders_Sum", which still carries the table id.
			return namedArea.Replace(lc_Rp_TblFldPrefix, "");
		}
	}
}
