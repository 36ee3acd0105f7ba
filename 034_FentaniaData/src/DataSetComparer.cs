/*
 * Compares two DataSets table by table and reports through Trace why they differ. Compare walks
 * tableNames. CompareTable checks that both tables exist and have the same row count, loads the
 * left table's column names into shared state, then pairs rows by position or after sorting both
 * sides by Oid. CompareRow compares the non-excluded columns as strings. Messages gather in
 * strDiagn, which Compare clears first, and each check stops at the first mismatch.
 */
namespace Fentania.Data
{
	using System;
	using System.Data;
	using System.Diagnostics;
	using System.Linq;
	using System.Collections.Generic;
	
	public class DataSetComparer
	{
		public bool isSortCompare { get; set; }
		//только те таблицы, колонки которых требуется сравнить
		public string[] tableNames = new string[] { "Category" };
		/// <summary>
		/// Column names that CompareRow skips, matched exactly against each column name.
		/// </summary>
		public string[] columnNamesExluded = new string[] {"2", "3", "4"};
		private List<string> columnNames = new List<string>();
		private List<string> strDiagn = new List<string>();
		public DataSetComparer ()
		{
			isSortCompare = false;
		}
		
		private void InitColNames(DataTable datatable){
			
			columnNames.Clear();
			foreach (DataColumn col in datatable.Columns){
				columnNames.Add(col.ColumnName.ToString());
			}
		}
		
		/// <summary>
		/// Uses the columnNames filled by the last InitColNames call, so CompareTable must run
		/// first. Values compare by ToString, so an int 1 and a string "1" count as equal.
		/// </summary>
		public bool CompareRow(DataRow lrow, DataRow rrow){
			
			foreach (string colname in columnNames) {
				if (!columnNamesExluded.Contains(colname))
				if (lrow[colname].ToString() != rrow[colname].ToString()){
					strDiagn.Add("Различаются значения колонок "+colname);
					return false;
				}
			}
			
			return true;
		}
		
		public bool CompareTable(DataTable lt, DataTable rt){

			if (rt == null) {
				
				strDiagn.Add("Нет соответствующей таблицы для правого Dataset");
				
				return false;
			}
			
			if (lt == null) {
				
				strDiagn.Add("Нет соответствующей таблицы для левого Dataset");
				
				return false;
			}
			
			if (lt.Rows.Count != rt.Rows.Count) {
				string s =string.Format("Разное кол-во строк в <{0}>:{1} и <{2}>:{3}",lt.TableName,lt.Rows.Count.ToString(),rt.TableName,rt.Rows.Count.ToString());
				strDiagn.Add(s);
				return false;
			}
			
			InitColNames(lt);
			
			if (isSortCompare){
				// The filter "true" keeps every row and "Oid" sorts by that column, so both tables
				// need an Oid column.
				DataRow[] lrows = lt.Select("true", "Oid");
				DataRow[] rrows = rt.Select("true", "Oid");
				
				for (int i = 0; i < lt.Rows.Count; i++) {
					
					DataRow lrow = lrows[i];
					DataRow rrow = rrows[i];
					
					if (!CompareRow(lrow,rrow))
						return false;
				}
			}
			else
			{		
				for (int i = 0; i < lt.Rows.Count; i++) {
					
					DataRow lrow = lt.Rows[i];
					DataRow rrow = rt.Rows[i];
					
					if (!CompareRow(lrow,rrow))
						return false;
				}
			}
			
			return true;
		}
		
		public bool Compare(DataSet leftDS, DataSet rightDS){
			
			bool res = true;
			
			strDiagn.Clear();
			
			foreach (string tabName in tableNames){
				DataTable lt = leftDS.Tables[tabName];
				DataTable rt = rightDS.Tables[tabName];
				
				if (!CompareTable(lt, rt)){
					foreach (string str in this.strDiagn){
						Trace.WriteLine(str);
					}
					return false;					
				}
			}
			
			return res;
		}
	}
}
