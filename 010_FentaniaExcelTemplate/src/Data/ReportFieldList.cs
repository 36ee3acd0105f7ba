using System;
using System.Reflection;

namespace Fentania.Excel.Template.Data
{
	/// <summary>
	/// Класс представляет список полей отчета
	/// </summary>
	public class ReportFieldList : ReportBaseList<ReportField>
	{
		/// <summary>
		/// Инициализирует экземпляр класса <see cref="ReportFieldList"/>
		/// </summary>
		internal ReportFieldList()
		{}


		/// <summary>
		/// Добавление поля в список полей отчёта
		/// </summary>
		/// <param name="name">Имя поля</param>
		/// <param name="value">Значение поля</param>
		/// <returns>Созданное поле</returns>
		public ReportField Add(string name, object value)
		{
			// Field names are unique; a repeated name keeps the first field and updates only its
			// value.
			var field = this[name];

			//Если введенное поле отсуствует, добавляем ого в список
			if (field == null)
			{
				field = new ReportField(name, value);
				Entities.Add(field);
			}
			else
			{
				ExcelLog.Print("'{0}': поле '{1}' уже существует, будет изменено только его значение на'{2}'",
								"ПолеОтчета Добавить", name, value);
				field.Value = value;
			}

			return field;
		}


		/// <summary>
		/// Добавление поля в список полей отчёта
		/// </summary>
		/// <param name="name">Имя поля</param>
		/// <param name="value">Значение поля</param>
		/// <param name="type">Тип параметра</param>
		/// <returns>Созданное поле</returns>
		public ReportField Add(string name, object value, Type type)
		{
			var field = this[name];

			//Если введенное поле отсуствует, добавляем ого в список
			if (field == null)
			{
				field = new ReportField(name, value, type);
				Entities.Add(field);
			}
			else
			{
				ExcelLog.Print("'{0}': поле '{1}' уже существует, будет изменено только его значение на'{2}'",
								"ReportField.Add", name, value);
				// The type passed on a repeat is ignored; FieldType keeps its first value.
				field.Value = value;
			}

			return field;
		}


		/// <summary>
		/// Добавляет поля в список на основе данных объекта
		/// </summary>
		/// <param name="data">Объект, содержащий данные из которых необходимо сформировать поля</param>
		public void AddList(object data)
		{
			if (data == null)
				return;

			if (data is Type)
			{
				// A Type argument describes fields without values, so it goes to the type-only
				// overload.
				AddList(data as Type);
				return;
			}

			// Получаем параметры типа объекта
			var dataType = data.GetType();
			// Получаем объекты класса
			var properties = dataType.GetMembers(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
			// Получаем имена методов класса
			var methods = dataType.GetMethods();

			foreach (var propName in properties)
				// Отсеиваем свойства от ссылок на другие объекты
				if (propName.MemberType == MemberTypes.Property)
					foreach (var methodName in methods)
						if (methodName.Name == "get_" + propName.Name)
						{
							try
							{
								var value = methodName.Invoke(data, null);

								if (propName is PropertyInfo)
									Add(propName.Name, value, (propName as PropertyInfo).PropertyType);
								else
									Add(propName.Name, value);
							}
							catch (Exception ex)
							{
								ExcelLog.Print("'{0}': не удалось выполнить метод'{1}' для '{2}'\n Exception: {3}",
												"СписокПолейОтчета.ДобавитьИзОбъекта", methodName.Name, propName.Name, ex);
							}

							// Stops after the first matching getter, so each property is added at
							// most once.
							break;
						}
		}


		/// <summary>
		/// Добавляет поля в список на основе данных указанного типа объекта
		/// </summary>
		/// <param name="type">Тип объекта, содержащий данные из которых необходимо сформировать поля</param>
		public void AddList(Type type)
		{
			// Получаем объекты класса
			var properties = type.GetMembers(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
			// Получаем имена методов класса
			var methods = type.GetMethods();

			foreach (var propName in properties)
				// Отсеиваем свойства от ссылок на другие объекты
				if (propName.MemberType == MemberTypes.Property)
					foreach (var methodName in methods)
						if (methodName.Name == "get_" + propName.Name)
						{
							try
							{
								if (propName is PropertyInfo)
								{
									var propType = (propName as PropertyInfo).PropertyType;
									// Fields are created with a null value and the property type,
									// giving a schema with no data.
									Add(propName.Name, null, propType);
								}
								else
									Add(propName.Name, null);
							}
							// ReSharper disable EmptyGeneralCatchClause
							catch (Exception ex)
							// ReSharper restore EmptyGeneralCatchClause
							{
								ExcelLog.Print(ex);
							}

							break;
						}
		}
	}
}
