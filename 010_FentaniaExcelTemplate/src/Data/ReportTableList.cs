using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Fentania.Excel.Template.Data
{
	/// <summary>
	/// Класс представляет список таблиц отчета
	/// </summary>
	public class ReportTableList : ReportBaseList<ReportTable>
	{
		/// <summary>
		/// Инициализирует экземпляр класса <see cref="ReportTableList"/>
		/// </summary>
		internal ReportTableList()
		{}

		/// <summary>
		/// Добавление в список таблицу с заданным именем
		/// </summary>
		/// <param name="name">Имя таблицы</param>
		public ReportTable Add(string name)
		{
			// Names are unique within the list; adding an existing name returns the table already
			// there.
			var table = this[name];

			if (table == null)
			{
				table = new ReportTable(name);
				Entities.Add(table);
			}

			return table;
		}


		/// <summary>
		/// Добавляет в таблицу список сущностей
		/// </summary>
		/// <param name="name">Имя данных</param>
		/// <param name="list">Список сущностей</param>
		public ReportTable Add<T>(string name, IList<T> list)
		{
			if (list == null)
				return null;

			var table = Add(name);
			// Columns are taken from the first element's properties; an empty list adds no
			// columns, and its records are not filled.
			table.FieldList.AddList(list.FirstOrDefault());
			table.RecordList.AddList(list);

			return table;
		}
	}
}
