using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Fentania.Excel.Template.Data
{
	/// <summary>
	/// Класс представляет список записей
	/// </summary>
	public class ReportTableRecordList : IEnumerable
	{
		/// <summary>
		/// Инициализирует экземпляр класса <see cref="ReportTableRecordList"/>
		/// </summary>
		/// <param name="tableReport">Таблица, которой принадлежит список</param>
		internal ReportTableRecordList(ReportTable tableReport)
		{
			RepTable = tableReport;
		}


		/// <summary>
		/// Таблица, которой принадлежит данный объект
		/// </summary>
		private ReportTable RepTable { get; set; }


		/// <summary>
		/// Коллекция строк (записей) из таблицы описывающие записи динамического обхекта таблицы отчета
		/// </summary>
		private DataRowCollection Rows
		{
			// The InternalTable null checks keep Count at 0 for a table without data. The indexer
			// and Add still dereference Rows or InternalTable and throw in that case.
			get { return RepTable.InternalTable != null ? RepTable.InternalTable.Rows : null; }
		}


		/// <summary>
		/// Получает количество записей в таблице отчета
		/// </summary>
		public int Count
		{
			get { return RepTable.InternalTable != null ? Rows.Count : 0; }
		}


		/// <summary>
		/// Получает запись в таблице отчета по индексу
		/// </summary>
		/// <param name="i">Индекс записи</param>
		public ReportTableRecord this[int i]
		{
			get
			{
				var row = Rows[i];
				// DataRowCollection throws IndexOutOfRangeException for a bad index rather than
				// returning null. The enumerator relies on this.
				return row != null ? new ReportTableRecord(RepTable, row) : null;
			}
		}


		/// <summary>
		/// Добавление пустой записи в таблицу отчета
		/// </summary>
		/// <returns>Ссылка на созданную запись</returns>
		public ReportTableRecord Add()
		{
			var record = new ReportTableRecord(RepTable);
			// The row must be attached before it is returned, or it will not be counted or
			// enumerated.
			RepTable.InternalTable.Rows.Add(record.Row);

			return record;
		}


		/// <summary>
		/// Добавляет в таблицу одну запись с определенными значениями её полей
		/// </summary>
		/// <param name="data">Объект - набор данных с собственными именами полей и значениями записи в таблице</param>
		/// <returns>Ссылка на созданную запись</returns>
		public ReportTableRecord Add(object data)
		{
			// Добавляем новую запись в таблицу
			var record = Add();

			// Заполняем значения полей
			foreach (var prop in data.GetType().GetProperties(
						   BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))
				try
				{
					// Each property is matched to a column by name. Properties with no column are
					// skipped by the indexer, and any single failure is logged so the remaining
					// properties are still copied.
					record[prop.Name] = prop.GetValue(data, null);
				}
				// ReSharper disable EmptyGeneralCatchClause
				catch (Exception ex)
				{
					ExcelLog.Print(ex);
				}
			// ReSharper restore EmptyGeneralCatchClause
			return record;
		}


		/// <summary>
		/// Добавляет в таблицу список записей с определенными значениями полей
		/// </summary>
		/// <param name="list">Список наборов данных с собственными именами полей и значениями записи в таблице</param>
		public void AddList<T>(IEnumerable<T> list)
		{
			if (list == null)
				return;

			// A null list is ignored. A null element makes Add(object) call GetType on null and
			// throw.
			foreach (var data in list)
				Add(data);
		}


		/// <summary>
		/// Добавляет в таблицу список записей с определенными значениями полей
		/// </summary>
		/// <param name="type">Значение параметра <see cref="Type"/> который определяет объект, хранящийся в списке</param>
		/// <param name="list">Набор данных с собственными именами полей и значениями записи в таблице</param>
		public void AddList(Type type, IEnumerable list)
		{
			// The type argument is never read; each element's runtime type drives the copy.
			if (list == null)
				return;

			foreach (var data in list)
				Add(data);
		}


		/// <summary>
		/// Возвращает перечислитель, который осуществляет перебор строк таблицы <see cref="InternalTable"/>.
		/// </summary>
		/// <returns>
		/// Объект System.Collections.IEnumerator для объекта <see cref="DataRowCollection"/>.
		/// </returns>
		IEnumerator IEnumerable.GetEnumerator()
		{
			return new RecordsEnumerator(this);
		}


		/// <summary>
		/// Класс предоставляет метод для перебора записей списка
		/// </summary>
		private class RecordsEnumerator : IEnumerator
		{
			/// <summary>
			/// Коллекция записей
			/// </summary>
			private readonly ReportTableRecordList _records;


			/// <summary>
			/// Позиция в списке
			/// </summary>
			private int _position = -1;


			/// <summary>
			/// Записи из таблицы
			/// </summary>
			public RecordsEnumerator(ReportTableRecordList list)
			{
				_records = list;
			}


			/// <summary>
			/// Получает текущую запись в списке
			/// </summary>
			/// <returns>Текущая запись</returns>
			private ReportTableRecord CurrentRecord
			{
				get
				{
					try
					{
						return _records[_position];
					}
					catch (IndexOutOfRangeException)
					{
						// Translates an out-of-range read into InvalidOperationException, which is
						// what IEnumerator.Current is expected to throw before MoveNext or past
						// the end.
						throw new InvalidOperationException();
					}
				}
			}


			/// <summary>
			/// Получает текущий элемент в списке
			/// </summary>
			/// <returns>Текущий элемент</returns>
			object IEnumerator.Current
			{
				get { return CurrentRecord; }
			}


			/// <summary>
			/// Переходит к следующему элементу перечня
			/// </summary>
			/// <returns><see langword="true"/>, если перемещение к следующему элементу успешно; <see langword="false"/>, если производится перемещение за конец формы</returns>
			bool IEnumerator.MoveNext()
			{
				_position++;
				// Count is read on each step, so rows added during enumeration are visited too.
				return (_position < _records.Count);
			}


			/// <summary>
			/// Устанавливает перечислитель на начало перечня – перед первым элементом.
			/// </summary>
			void IEnumerator.Reset()
			{
				_position = -1;
			}
		}
	}
}
