/*
 * Maps ReportData onto a DevExpress workbook through defined names. CreateTemplate and
 * UpdateTemplate first rebuild two hidden metadata sheets: one lists report fields with a named
 * value cell per field, the other puts each table's field ids on a row, with a name on each cell
 * and on the row. CreateTemplate then drops every other sheet and adds a default one.
 * UpdateTemplate instead deletes, on each non-metadata sheet, ranges whose names no longer match
 * the data. CreateReport writes field values into field names, grows each named table range by one
 * block per record, fills the blocks, then redefines the table and field names over the grown
 * area.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using Fentania.Excel.Template.Data;

namespace Fentania.Excel.Template.ExcelService
{
	/// <summary>
	/// Реализация IExcelService на DevExpress.Spreadsheet
	/// </summary>
	public class ExcelServiceDX : ExcelServiceBase, IExcelService
	{
		/// <summary>
		/// Wraps one defined name with its resolved Range and corner indexes; all four corners are
		/// -1 while the name has no range.
		/// </summary>
		private abstract class BaseInfo
		{
			private DefinedName _nameRange;
			private Range _range;
			/// <summary>
			/// Coord hands out a copy of this struct, so only RefreshRange changes the stored
			/// corners.
			/// </summary>
			private RangeCoord _coord;

			protected BaseInfo()
			{
				_coord.R1 = -1;
				_coord.C1 = -1;
				_coord.R2 = -1;
				_coord.C2 = -1;
			}

			/// <summary>
			/// Setting the name resolves it at once, so the object initializers below get a ready
			/// Range and Coord.
			/// </summary>
			public DefinedName NamedRange
			{
				get { return _nameRange; }
				set
				{
					_nameRange = value;
					RefreshRange();
				}
			}

			public virtual Range Range
			{
				get { return _range; }
				protected set { _range = value; }
			}

			public RangeCoord Coord
			{
				get { return _coord; }
			}

			/// <summary>
			/// Null when the name has no range; CorrectDefinedNamesOfTableReport skips such tables
			/// by this.
			/// </summary>
			public DevExpress.Spreadsheet.Worksheet WorkSheet
			{
				get { return _range != null ? _range.Worksheet : null; }
			}

			/// <summary>
			/// Corners are zero-based, e.g. a name over B6:D7 gives R1=5, C1=1, R2=6, C2=3.
			/// </summary>
			public virtual void RefreshRange()
			{
				Range = NamedRange != null ? NamedRange.Range : null;
				if (Range == null)
				{
					_coord.R1 = _coord.C1 = _coord.R2 = _coord.C2 = -1;
				}
				else
				{
					_coord.R1 = Range.TopRowIndex;
					_coord.C1 = Range.LeftColumnIndex;
					_coord.R2 = Range.BottomRowIndex;
					_coord.C2 = Range.RightColumnIndex;
				}
			}
		}

		private class FldInfo : BaseInfo
		{

		}

		/// <summary>
		/// A named table range with the field names lying inside it; RowCount is the number of
		/// records being printed and is read again when the names are redefined.
		/// </summary>
		private class TblInfo : BaseInfo
		{
			public int RowCount;
			public List<TblFldInfo> ListTblFldInfo;
			/// <summary>
			/// Height of one record's block, i.e. the rows the table name spans in the template.
			/// </summary>
			public int RowSize
			{
				get { return Range != null ? Range.RowCount : 0; }
			}
			/// <summary>
			/// Field ranges are re-read together with the table so their coordinates describe the
			/// same moment.
			/// </summary>
			public override void RefreshRange()
			{
				base.RefreshRange();
				if (ListTblFldInfo != null)
				{
					foreach (var cur in ListTblFldInfo)
					{
						cur.RefreshRange();
					}
				}
			}
		}

		private class TblFldInfo : BaseInfo
		{

		}

		private struct RangeCoord
		{
			public int R1;
			public int C1;
			public int R2;
			public int C2;
		}

		/// <summary>
		/// Name and only field of the sample table added when the data has no tables.
		/// </summary>
		private const string TestTableFieldName = "Test table field";
		private readonly DevExpress.Spreadsheet.Workbook _workbook;
		private readonly ReportData _data;

		public ExcelServiceDX(DevExpress.Spreadsheet.Workbook workbook, ReportData data)
		{
			//предполагаем, что workbook инициализирован, в .EXE и .ADDIN - отличается
			Guard.ArgumentNotNull(workbook, "workbook");
			Guard.ArgumentNotNull(data, "data");
			_workbook = workbook;
			_data = data;
		}

		#region IExcelService

		/// <summary>
		/// The data is completed first, the metadata sheets are rebuilt from it, and only then are
		/// the remaining sheets removed by name.
		/// </summary>
		void IExcelService.CreateTemplate()
		{
			VerifyDataToTemplate();

			CreateTemplateField();
			CreateTemplateTable();

			// Names are collected into a list first so the Worksheets collection is not changed
			// while it is enumerated.
			var listSheetForDeleting =
				_workbook.Worksheets.Where(ws => ws.Name != lc_DB_VarSheet && ws.Name != lc_DB_TblSheet).Select(ws => ws.Name).ToList();
			foreach (var sheetName in listSheetForDeleting)
			{
				_workbook.Worksheets.Remove(_workbook.Worksheets[sheetName]);
			}

			_workbook.Worksheets.Add(lc_Rep_DefSheet);
		}

		/// <summary>
		/// Changes the caller's ReportData: an empty field list gets a creation-date field, an
		/// empty table list gets a one-field sample table with one record, so the template never
		/// comes out empty.
		/// </summary>
		private void VerifyDataToTemplate()
		{
			if (_data.FieldList.Count == 0)
			{
				_data.FieldList.Add("Creation date", System.DateTime.Today);
			}

			if (_data.TableList.Count == 0)
			{
				ReportTable reportTable = _data.TableList.Add("Test table");
				reportTable.FieldList.Add(TestTableFieldName);
				ReportTableRecord record = reportTable.RecordList.Add();
				record[TestTableFieldName] = "test";
			}
		}

		/// <summary>
		/// Row 0 holds two bold grey headers; field n goes to row n, its id in column A and a
		/// named, empty value cell in column B.
		/// </summary>
		private void CreateTemplateField()
		{
			DeleteSheet(lc_DB_VarSheet);
			DevExpress.Spreadsheet.Worksheet fieldWorkseet = _workbook.Worksheets.Add(lc_DB_VarSheet);
			SetValueToTitleTemplate(fieldWorkseet, 0, 0, lc_DB_Var_Variable);
			SetValueToTitleTemplate(fieldWorkseet, 0, 1, lc_DB_Var_Value);
			int i = 0;
			foreach (ReportField field in _data.FieldList)
			{
				++i;
				SetReportFieldValueInTemplate(fieldWorkseet, i, field);
			}
			fieldWorkseet.VisibilityType = WorksheetVisibilityType.Hidden;
		}

		/// <summary>
		/// Each table takes one row, two rows apart: rows 0, 2, 4 and so on. Field j's id goes to
		/// column j and that cell is named with the field prefix; the row span over all fields is
		/// named with the table prefix and id.
		/// </summary>
		private void CreateTemplateTable()
		{
			DeleteSheet(lc_DB_TblSheet);
			DevExpress.Spreadsheet.Worksheet tableWorkseet = _workbook.Worksheets.Add(lc_DB_TblSheet);
			int i = 0;
			foreach (ReportTable table in _data.TableList)
			{
				int j = 0;
				foreach (ReportTableField field in table.FieldList)
				{
					SetValueToTitleTemplate(tableWorkseet, i, j, field.ExcelId);
					// FromLTRB takes left column, top row, right column, bottom row, so this is
					// the single cell at row i, column j.
					Range rngTbl = tableWorkseet.Range.FromLTRB(j, i, j, i);
					rngTbl.Name = lc_DB_TblFldPrefix + field.ExcelId;
					++j;
				}
				// A table with no fields gets no table name, but its row is still used up.
				if (table.FieldList.Count > 0)
				{
					Range rngTbl = tableWorkseet.Range.FromLTRB(0, i, table.FieldList.Count - 1, i);
					rngTbl.Name = lc_DB_TblPrefix + table.ExcelId;
					// Besides Range.Name, an absolute-reference entry goes into the sheet's
					// DefinedNames when that collection lacks the name.
					if (!tableWorkseet.DefinedNames.Contains(lc_DB_TblPrefix + table.ExcelId))
					{
						AddNamedRange(tableWorkseet, lc_DB_TblPrefix + table.ExcelId, rngTbl);
					}
				}
				i += 2;
			}
			tableWorkseet.VisibilityType = WorksheetVisibilityType.Hidden;
		}

		private void SetValueToTitleTemplate(DevExpress.Spreadsheet.Worksheet ws, int r, int c, string text)
		{
			ws.Cells[r, c].Value = text;
			ws.Cells[r, c].Font.Bold = true;
			ws.Cells[r, c].Fill.BackgroundColor = Color.LightGray;
		}

		private void SetReportFieldValueInTemplate(DevExpress.Spreadsheet.Worksheet ws, int r, ReportEntityBase field)
		{
			ws.Cells[r, 0].Value = field.ExcelId;
			ws.Cells[r, 1].Name = lc_DB_VarPrefix + field.ExcelId;
			if (!ws.DefinedNames.Contains(lc_DB_VarPrefix + field.ExcelId))
			{
				AddNamedRange(ws, lc_DB_VarPrefix + field.ExcelId, ws.Cells[r, 1]);
			}
		}

		/// <summary>
		/// Unlike CreateTemplate, user sheets are kept; only their ranges whose names no longer
		/// match the data are deleted.
		/// </summary>
		void IExcelService.UpdateTemplate()
		{
			VerifyDataToTemplate();

			CreateTemplateField();
			CreateTemplateTable();
			DeleteNotExistMapOnAllSheets();
		}

		private void DeleteNotExistMapOnAllSheets()
		{
			foreach (DevExpress.Spreadsheet.Worksheet ws in _workbook.Worksheets)
			{
				DeleteNotExistMapOnSheet(ws);
			}
		}

		/// <summary>
		/// After cleanup the sheet is made active, so the last processed sheet ends up active.
		/// </summary>
		private void DeleteNotExistMapOnSheet(DevExpress.Spreadsheet.Worksheet ws)
		{
			if (IsSheetOfMetadataReport(ws.Name)) return;

			IEnumerable<FldInfo> listNmFld = CreateListFieldReportDefinedNames(ws);
			DeleteNotExistFieldsOfReport(listNmFld);

			List<TblInfo> listNmTbl = CreateListReportTableDefinedNames(ws);
			DeleteNotExistReportTables(listNmTbl);

			ws.Workbook.Worksheets.ActiveWorksheet = ws;
		}

		/// <summary>
		/// A field name whose id FindByIdentifier cannot resolve has its range deleted; names
		/// without a range are left alone.
		/// </summary>
		private void DeleteNotExistFieldsOfReport(IEnumerable<FldInfo> listNmFld)
		{
			foreach (var cur in listNmFld)
			{
				var idRepField = GetIdOfReportField(cur.NamedRange.Name);
				var repField = _data.FieldList.FindByIdentifier(idRepField);
				if (repField == null && cur.NamedRange.Range != null)
				{
					cur.NamedRange.Range.Delete();
				}
			}
		}

		/// <summary>
		/// The table range is deleted when its table is gone, and its field names are checked
		/// either way; with no table every field range inside it is deleted too.
		/// </summary>
		private void DeleteNotExistReportTables(IEnumerable<TblInfo> listNmTbl)
		{
			foreach (var cur in listNmTbl)
			{
				var tableId = GetIdOfReportTable(cur.NamedRange.Name);
				var tableReport = _data.TableList.FindByIdentifier(tableId); //var = ReportTable|null
				if (tableReport == null && cur.NamedRange.Range != null)
				{
					cur.NamedRange.Range.Delete();
				}
				DeleteNotExistFieldsOfReportTable(tableReport, cur);
			}
		}

		private void DeleteNotExistFieldsOfReportTable(ReportTable tableReport, TblInfo tblInfo)
		{
			foreach (TblFldInfo tblFldInfo in tblInfo.ListTblFldInfo)
			{
				ReportTableField tableFieldReport = null;
				if (tableReport != null)
				{
					var idTableField = GetIdOfFieldOfReportField(tblFldInfo.NamedRange.Name);
					tableFieldReport = tableReport.FieldList.FindById(idTableField); //var = null|ReportField
				}
				if (tableFieldReport == null && tblFldInfo.NamedRange.Range != null)
				{
					tblFldInfo.NamedRange.Range.Delete();
				}
			}
		}

		void IExcelService.CreateReport()
		{
			PrintDataInAllSheets();
		}

		void IExcelService.CreateReport(string sheetName)
		{
			PrintDataOneSheet(_workbook.Worksheets[sheetName]);
		}

		#endregion

		private void PrintDataInAllSheets()
		{
			foreach (DevExpress.Spreadsheet.Worksheet ws in _workbook.Worksheets)
			{
				PrintDataOneSheet(ws);
			}
		}

		/// <summary>
		/// Fields are printed before any table inserts rows, while the ranges captured in listNmFld
		/// are still current; names are redefined last from the counts and coordinates stored
		/// during printing.
		/// </summary>
		private void PrintDataOneSheet(DevExpress.Spreadsheet.Worksheet ws)
		{
			if (ws == null || IsSheetOfMetadataReport(ws.Name)) return;

			IEnumerable<FldInfo> listNmFld = CreateListFieldReportDefinedNames(ws);
			PrintReportFields(listNmFld);

			List<TblInfo> listNmTbl = CreateListReportTableDefinedNames(ws);
			PrintReportTables(listNmTbl);
			CorrectDefinedNamesOfTableReport(listNmTbl);
		}

		private IEnumerable<FldInfo> CreateListFieldReportDefinedNames(DevExpress.Spreadsheet.Worksheet ws)
		{
			var listNmFld = new List<FldInfo>();
			foreach (DefinedName cur in ws.DefinedNames)
			{
				if (!IsReportField(cur.Name)) continue;

				var repFldInfo = new FldInfo
					{
						NamedRange = cur
					};
				listNmFld.Add(repFldInfo);
			}
			return listNmFld;
		}

		private void PrintReportFields(IEnumerable<FldInfo> listNmFld)
		{
			foreach (FldInfo cur in listNmFld)
			{
				var idRepField = GetIdOfReportField(cur.NamedRange.Name);
				var repField = _data.FieldList.FindByIdentifier(idRepField);
				if (repField == null)
				{
					ExcelLog.Print("'{0}': не найдено поле '{1}'", "ВывестиПоляОтчетаНаЛист", idRepField);
					continue;
				}
				SetRangeValue(cur.Range, repField.Value);
			}
		}

		/// <summary>
		/// ToList keeps the same TblInfo objects, with the RowCount set while printing, for
		/// CorrectDefinedNamesOfTableReport.
		/// </summary>
		private List<TblInfo> CreateListReportTableDefinedNames(DevExpress.Spreadsheet.Worksheet ws)
		{
			return ws.DefinedNames.Where(nmTbl => IsTableReport(nmTbl.Name))
			         .Select(nmTbl => new TblInfo
				         {
					         NamedRange = nmTbl,
					         ListTblFldInfo = CreateListOfRangeReportFields(ws, nmTbl),
				         })
			         .ToList();
		}

		/// <summary>
		/// Every name that IsTableField accepts is tested against this table, so one field name can
		/// be listed under several tables whose ranges contain it.
		/// </summary>
		private List<TblFldInfo> CreateListOfRangeReportFields(DevExpress.Spreadsheet.Worksheet ws, DefinedName nmTbl)
		{
			var listNmFld = new List<TblFldInfo>();
			DevExpress.Spreadsheet.Range rngTblReport = nmTbl.Range;
			if (rngTblReport == null)
			{
				ExcelLog.Print("'{0}': не удалось определить диапазон таблицы отчета '{1}'",
								"СформироватьСписокДиапазоновПолейТаблицы", nmTbl.Name);
				return listNmFld;
			}
			foreach (DefinedName cur in ws.DefinedNames)
			{
				//проверка на название
				if (!IsTableField(cur.Name)) continue;

				//проверка на расположение
				DevExpress.Spreadsheet.Range rngTblFld = cur.Range;
				if (rngTblFld == null)
				{
					ExcelLog.Print("'{0}': не удалось определить диапазон поля таблицы отчета '{1}'",
									"СформироватьСписокДиапазоновПолейТаблицы", cur.Name);
					continue;
				}
				// A field belongs to the table when some cell of the table range carries the same
				// Name as the field's range.
				bool isInternal = rngTblReport.Any(r => r.Name == rngTblFld.Name);
				if (!isInternal) continue;

				var tblFldInfo = new TblFldInfo
					{
						NamedRange = cur
					};
				listNmFld.Add(tblFldInfo);
			}
			return listNmFld;
		}

		private void PrintReportTables(IEnumerable<TblInfo> listNmTbl)
		{
			//читаем таблицы из данных
			foreach (var defName in listNmTbl)
			{
				//определим identifier=ExceId репорт таблицы
				var idRepTable = GetIdOfReportTable(defName.NamedRange.Name);
				//найдем репорт таблицу по id для данного листа
				var tableReport = _data.TableList.FindByIdentifier(idRepTable);
				//найдена ли?
				if (tableReport == null)
				{
					ExcelLog.Print("'{0}': не найдена таблица '{1}'", "ВывестиТаблицыОтчетаНаЛист", idRepTable);
					continue;
				}

				//заполним именованый диапазон
				PrintTableInDefinedName(tableReport, defName);
			}
		}

		private void PrintTableInDefinedName(ReportTable tableReport, TblInfo tblInfo)
		{
			if (!CheckMappingTable(tableReport, tblInfo)) return;

			CreateRowsTableTemplate(tblInfo);
			FillDataOfTemplateTable(tableReport, tblInfo);
		}

		/// <summary>
		/// RowCount is stored before the checks, so a table with records keeps its count even if
		/// RowSize fails; RefreshRange runs only on success, right before rows are inserted, so
		/// coordinates include changes made by tables printed earlier.
		/// </summary>
		private bool CheckMappingTable(ReportTable tableReport, TblInfo tblInfo)
		{
			//проверки
			if (tblInfo.Range == null)
			{
				ExcelLog.Print("'{0}': не удалось определить диапазон для таблицы отчета '{1}'",
								"ВывестиТаблицуОтчетаВДиапазон", tableReport.ExcelId);
				return false;
			}

			tblInfo.RowCount = tableReport.RecordList.Count;

			if (tblInfo.RowCount == 0)
			{
				ExcelLog.Print("'{0}': в таблице '{1}' нет данных", "ВывестиТаблицуОтчетаВДиапазон", tableReport.ExcelId);
				return false;
			}
			if (tblInfo.RowSize == 0)
			{
				ExcelLog.Print("'{0}': в таблице '{1}' 0-ль строк на одну запись",
								"ВывестиТаблицуОтчетаВДиапазон", tableReport.ExcelId);
				return false;
			}

			tblInfo.RefreshRange();

			return true;
		}

		/// <summary>
		/// Builds RowCount blocks from one template block by inserting RowSize rows at its top
		/// RowCount-1 times, copying a block into the template range each time. Coord is not
		/// refreshed inside the loop: with R1=5, R2=6, RowSize 2 and 3 records, pass 0 copies rows
		/// 7-8 and pass 1 rows 9-10 into the template range.
		/// </summary>
		private void CreateRowsTableTemplate(TblInfo tblInfo)
		{
			var rngTemplate = tblInfo.Range;
			// With one record the template block is filled as it stands.
			if (tblInfo.RowCount <= 1) return;

			//создадим в экселе пустые строки для таблицы отчета
			for (int i = 0; i < tblInfo.RowCount - 1; i++)
			{
				InsertRowsIntoTable(tblInfo, tblInfo.RowSize);
				var rngCopy = tblInfo.WorkSheet.Range.FromLTRB(
					tblInfo.Coord.C1,
					tblInfo.Coord.R1 + i * tblInfo.RowSize + tblInfo.RowSize,
					tblInfo.Coord.C2,
					tblInfo.Coord.R2 + i * tblInfo.RowSize + tblInfo.RowSize);
				rngTemplate.CopyFrom(rngCopy);
				//DevExpress не копирует высоту строки при копировании диапазонов - сделаем это сами
				for (int j = 0; j < tblInfo.Range.RowCount; j++)
				{
					rngTemplate.Worksheet.Rows[rngTemplate.TopRowIndex + j].Height =
						rngCopy.Worksheet.Rows[rngCopy.TopRowIndex + j].Height;
				}
			}
		}

		/// <summary>
		/// Inserts whole worksheet rows, so anything else on those rows moves down too.
		/// </summary>
		private void InsertRowsIntoTable(TblInfo tblInfo, int numberOfRows)
		{
			var rngRow = tblInfo.Range;
			RowCollection excelRows = rngRow.Worksheet.Rows;
			excelRows.Insert(rngRow.TopRowIndex, numberOfRows);
		}

		/// <summary>
		/// Record i goes to each field's top-left cell shifted by i blocks: a field at row 5,
		/// column 2 with RowSize 2 gets record 0 at (5,2) and record 1 at (7,2).
		/// </summary>
		private void FillDataOfTemplateTable(ReportTable table, TblInfo tblInfo)
		{
			int i = 0;
			foreach (ReportTableRecord rec in table.RecordList)
			{
				foreach (var itemField in tblInfo.ListTblFldInfo)
				{
					var idRepTableField = GetIdOfFieldOfReportField(itemField.NamedRange.Name);

					int r = itemField.Coord.R1 + i * tblInfo.RowSize;
					int c = itemField.Coord.C1;
					SetRangeValue(tblInfo.WorkSheet.Cells[r, c], rec.FindById(idRepTableField));
				}
				++i;
			}
		}

		/// <summary>
		/// Each table name spans columns C1..C2 from R1 down to R1 + (RowCount-1)*RowSize; with
		/// R1=5, RowSize 1 and 3 records that is rows 5 to 7.
		/// </summary>
		private void CorrectDefinedNamesOfTableReport(IEnumerable<TblInfo> listNmTbl)
		{
			foreach (var tbl in listNmTbl)
			{
				// A name whose range no longer resolves was not printed and is left as it is.
				if (tbl.WorkSheet == null) continue;
				var nm = tbl.NamedRange.Name;
				tbl.WorkSheet.DefinedNames.Remove(nm);
				// With RowCount 0, from no records or a table id not found in the data, the names
				// are removed and not added back.
				if (tbl.RowCount != 0)
				{
					var rngTbl = tbl.WorkSheet.Range.FromLTRB(
							tbl.Coord.C1,
							tbl.Coord.R1,
							tbl.Coord.C2,
							tbl.Coord.R1 + (tbl.RowCount - 1) * tbl.RowSize);
					AddNamedRange(tbl.WorkSheet, nm, rngTbl);
				}

				foreach (var tblFld in tbl.ListTblFldInfo)
				{
					var nmFld = tblFld.NamedRange.Name;
					tbl.WorkSheet.DefinedNames.Remove(nmFld);
					if (tbl.RowCount != 0)
					{
						// Field names keep their own columns but take the table's rows.
						var rngTblFld = tblFld.WorkSheet.Range.FromLTRB(
							tblFld.Coord.C1,
							tbl.Coord.R1,
							tblFld.Coord.C2,
							tbl.Coord.R1 + (tbl.RowCount - 1) * tbl.RowSize);
						AddNamedRange(tbl.WorkSheet, nmFld, rngTblFld);
					}
				}
			}
		}

		private void DeleteSheet(string sheet)
		{
			if (_workbook.Worksheets.Contains(sheet))
			{
				_workbook.Worksheets.Remove(_workbook.Worksheets[sheet]);
			}
		}

		/// <summary>
		/// Adds the name to the sheet's DefinedNames with an A1 reference whose row and column are
		/// both absolute.
		/// </summary>
		private void AddNamedRange(DevExpress.Spreadsheet.Worksheet ws, string name, DevExpress.Spreadsheet.Range rng)
		{
			ws.DefinedNames.Add(name, rng.GetReferenceA1(ReferenceElement.RowAbsolute | ReferenceElement.ColumnAbsolute));
		}

		/// <summary>
		/// Image and Icon values become pictures placed at the range, an Icon first converted to a
		/// bitmap; other values go through CellValue.TryCreateFromObject, falling back to their
		/// ToString text when that returns null.
		/// </summary>
		private void SetRangeValue(DevExpress.Spreadsheet.Range rng, object value)
		{
			if (rng == null) return; //на некоторых листах может отсут. табличка и т.д.
			if (value is Image) rng.Worksheet.Shapes.AddPicture((Image)value, rng);
			else if (value is Icon)
			{
				var bmp = ((Icon)value).ToBitmap();
				rng.Worksheet.Shapes.AddPicture(bmp, rng);
			}
			else
			{
				CellValue cellVal = CellValue.TryCreateFromObject(value);
				if (cellVal == null && value != null)
				{
					cellVal = CellValue.TryCreateFromObject(value.ToString());
				}
				rng.Value = cellVal;
			}
		}
	}//class
}//namespace 
