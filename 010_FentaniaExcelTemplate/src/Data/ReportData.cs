using System;
using System.Collections;
using System.Reflection;

using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

using Type = System.Type;

namespace Fentania.Excel.Template.Data
{
	/// <summary>
	/// Служит для хранения данных
	/// </summary>
	public class ReportData
	{
		/// <summary>
		/// Данные, структурированные в виде полей
		/// </summary>
		private readonly ReportFieldList _fields = new ReportFieldList();


		/// <summary>
		/// Данные, структурированные в виде таблиц
		/// </summary>
		private readonly ReportTableList _tables = new ReportTableList();


		/// <summary>
		/// Поля
		/// </summary>
		public ReportFieldList FieldList
		{
			get { return _fields; }
		}


		/// <summary>
		/// Таблицы
		/// </summary>
		public ReportTableList TableList
		{
			get { return _tables; }
		}


		/// <summary>
		/// Добавление объекта для построения набора данных (полей и таблиц)
		/// </summary>
		/// <param name="dataObject">Объект с данными</param>
		/// <param name="modelBoModel">Модель, описывающая объекты, на котором строиться набор данных</param>
		/// <param name="isLoadData">Признак указывающий будут ли в набор данных грузится значения объектов</param>
		public void Add(object dataObject, IModelBOModel modelBoModel, bool isLoadData)
		{
			// Members are walked through the application model; a dataObject of null throws here.
			var objModelClass = modelBoModel.GetClass(dataObject.GetType());

			// The object is skipped entirely unless its class is visible in reports and has a
			// resolved type.
			if (!IsValidReportDataModelClass(objModelClass))
				return;

			foreach (var memberModel in objModelClass.AllMembers)
			{
				var memberNode = memberModel as ModelNode;
				if (memberNode == null)
					continue;

				var name = memberNode.Id;
				var memberModelClass = modelBoModel.GetClass(memberModel.Type);

				// No model class for the member type means a simple value or a list of something
				// outside the model.
				if (memberModelClass == null || memberModelClass.TypeInfo == null)
				{
					if (memberModel.MemberInfo.IsList)
					{
						var idTableName = name;
						// A table with this name may already exist; Add then returns it and its
						// columns are extended.
						var companyTable = TableList.Add(idTableName);
						BuildListElement(modelBoModel, companyTable, memberModel.MemberInfo.ListElementType);

						if (isLoadData)
						{
							// The property is looked up by the model member id, so an id that does
							// not match a CLR property name gives no records.
							var properrtyList = dataObject.GetType().GetProperty(name);

							if (properrtyList != null)
							{
								var pl = properrtyList.GetValue(dataObject, null) as IEnumerable;
								if (pl != null)
									companyTable.RecordList.AddList(memberModel.MemberInfo.ListElementType, pl);
							}
						}
					}
					else
					{
						object value = null;

						if (isLoadData)
						{
							var property = dataObject.GetType().GetProperty(name);
							if (property != null)
								value = property.GetValue(dataObject, null);
						}

						// An existing field with the same name only has its value replaced.
						FieldList.Add(name, value);
					}
				}
				else
				{
					// Reference members whose class is hidden from reports are dropped without a
					// field or a table.
					if (IsValidReportDataModelClass(memberModelClass))
					{
						if (memberModel.MemberInfo.IsList)
						{
							// This table is keyed by the class Caption, while the simple-list
							// branch uses the member id. Two members of the same class share one
							// table.
							var repTable = TableList.Add(memberModelClass.Caption);
							FillTable(repTable, memberModelClass);

							if (isLoadData)
							{
								var properrtyList = dataObject.GetType().GetProperty(name);

								if (properrtyList != null)
								{
									var pl = properrtyList.GetValue(dataObject, null) as IEnumerable;
									if (pl != null)
										repTable.RecordList.AddList(memberModel.MemberInfo.ListElementType, pl);
								}
							}
						}
						else
						{
							object value = null;

							if (isLoadData)
							{
								var property = dataObject.GetType().GetProperty(name);
								if (property != null)
									value = property.GetValue(dataObject, null);
							}

							// Copies the referenced object's simple members as top-level fields.
							// They share the flat field namespace, so a matching name overwrites
							// an earlier field.
							FillSingleElement(modelBoModel, memberModelClass, value);
						}
					}
				}
			}
		}


		/// <summary>
		/// The model class must carry the reports-visibility extension and a resolved CLR type.
		/// </summary>
		private bool IsValidReportDataModelClass(IModelClass modelClass)
		{
			return ((modelClass is IModelClassReportsVisibility) && ((IModelClassReportsVisibility)modelClass).IsVisibleInReports)
				   && (modelClass.TypeInfo != null) && (modelClass.TypeInfo.Type != null);
		}


		/// <param name="modelBoModel">Модель, описывающая объекты, на котором строиться набор данных</param>
		/// <param name="modelClass">Описания класса объекта, над которым должны выполнены операции по формирования поля, в символичном виде</param>
		/// <param name="dataObject">Объект с данными</param>
		private void FillSingleElement(IModelBOModel modelBoModel, IModelClass modelClass, object dataObject)
		{
			foreach (var memberModel in modelClass.AllMembers)
			{
				var memberModelOfNodes = memberModel as ModelNode;
				if (memberModelOfNodes != null)
				{
					var memberModelClass = modelBoModel.GetClass(memberModel.Type);
					if (memberModelClass == null || memberModelClass.TypeInfo == null)
					{
						var name = memberModelOfNodes.Id;
						// Lists and nested references of the referenced object are not expanded;
						// only one level is flattened.
						if (!memberModel.MemberInfo.IsList)
						{
							object value = null;

							if (dataObject != null)
							{
								var property = dataObject.GetType().GetProperty(name);
								if (property != null)
									value = property.GetValue(dataObject, null);
							}

							FieldList.Add(name, value);
						}
					}
				}
			}
		}


		/// <summary>
		/// Построение списка записей в таблице по типу объекта
		/// </summary>
		/// <param name="boModel">Модель, описывающая объекты, на котором строиться набор данных</param>
		/// <param name="table">Таблица отчета</param>
		/// <param name="modelType">Тип объекта, который будет элементом списка в таблице отчет</param>
		private void BuildListElement(IModelBOModel boModel, ReportTable table, Type modelType)
		{
			var modelClass = boModel.GetClass(modelType);

			if (modelClass != null)
				FillTable(table, modelClass);
		}


		/// <summary>
		/// Построение списка записей в таблице по указанному классу объекта
		/// </summary>
		/// <param name="table">Таблица отчета</param>
		/// <param name="class2">Описания класса объекта, над которым должны выполнены операции по формирования поля, в символичном виде</param>
		private void FillTable(ReportTable table, IModelClass class2)
		{
			foreach (var modelMember in class2.AllMembers)
			{
				// The cast is evaluated for every member and throws if the member does not
				// implement IModelCommonMemberViewItem, even though the node Id usually replaces
				// the value.
				var elementName = ((IModelCommonMemberViewItem)modelMember).Caption;
				var node = modelMember as ModelNode;

				if (node != null)
					elementName = node.Id;

				// Only the member's declared type is passed for each column.
				table.FieldList.Add(elementName, modelMember.MemberInfo.MemberTypeInfo.Type);
			}
		}
	}
}
