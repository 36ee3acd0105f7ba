/*
 * Fills a DataSet's tables with objects loaded through an XAF object space. Each table's
 * ExtendedProperties must name the class under "XpoClassName". Every object of that type becomes a
 * row, and each column takes the string form of the type member whose name equals the column's
 * binding name.
 */
namespace Fentania.Data
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using DevExpress.ExpressApp;
	using DevExpress.ExpressApp.DC;
	using Fentania;

	public class ExportDataSetEngine
	{
		public IObjectSpace ObjectSpace;
			
		public List<string> columnNames = new List<string>();

		public ExportDataSetEngine(IObjectSpace objectSpace)
		{
			ObjectSpace = objectSpace;
		}
		
		void InitColumnNames(DataTable dataTable){

			columnNames.Clear();
			foreach (DataColumn col in dataTable.Columns){
				// A column's "BindingName" extended property, when present, replaces the column
				// name as the member to read.
				columnNames.Add(col.ExtendedProperties["BindingName"]!=null?
				               col.ExtendedProperties["BindingName"].ToString()
				               :col.ColumnName.ToString());
			}
		}		

		public DataSet FillExportDataSet(DataSet dataSet){
			
			if (dataSet == null){
				return null;
			}
			
			foreach (DataTable dataTable in dataSet.Tables){
				
				//Инициализация колонок!
				InitColumnNames(dataTable);
				if (columnNames.Count > 0){
					string xpoClassName = dataTable.ExtendedProperties["XpoClassName"].ToString();
					
					ITypeInfo typeInfo = XafTypesInfo.Instance.FindTypeInfo(xpoClassName);
					
					IList objectCollection = ObjectSpace.GetObjects(typeInfo.Type);
					
					foreach (var baseobject in objectCollection){
						DataRow newRow = dataTable.NewRow();
												
						bool isFillDataSet = false;
						
						foreach (string colname in columnNames) {

							var resultMembersList = typeInfo.Members.Where(m => m.Name == colname).Select(m => m.GetValue(baseobject));
							
							foreach (var obj in resultMembersList) {
								
								newRow[colname] = obj.ToString();
								isFillDataSet = true;
							}
						}
						
						// A row is kept only when at least one column matched a member, so objects
						// with no matching members add nothing.
						if (isFillDataSet) {
							dataTable.Rows.Add(newRow);
						}
					}

					// AcceptChanges marks the new rows as unchanged rather than added.
					dataTable.AcceptChanges();
				}
			}
			
			return dataSet;
		}
	}
}
