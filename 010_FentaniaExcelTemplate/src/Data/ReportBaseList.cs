using System.Collections;
using System.Collections.Generic;

namespace Fentania.Excel.Template.Data
{
	/// <summary>
	/// Класс представляет список сущностей
	/// </summary>
	/// <typeparam name="TEntity">Тип сущности</typeparam>
	public abstract class ReportBaseList<TEntity> : IEnumerable where TEntity : ReportEntityBase
	{
		/// <summary>
		/// Список сущностей
		/// </summary>
		private readonly List<TEntity> _list = new List<TEntity>();


		protected ReportBaseList()
		{
		}


		/// <summary>
		/// Список сущностей
		/// </summary>
		protected List<TEntity> Entities
		{
			get { return _list; }
		}


		/// <summary>
		/// Получает количество сущностей в списке
		/// </summary>
		public int Count
		{
			get { return Entities.Count; }
		}


		/// <summary>
		/// Получает сущность по индексу
		/// </summary>
		/// <param name="i">Индекс сущности</param>
		public TEntity this[int i]
		{
			get { return Entities[i]; }
		}


		/// <summary>
		/// Получает элемент из списка сущностей по указанному имени
		/// </summary>
		/// <param name="name">Название элемента</param>
		public TEntity this[string name]
		{
			// The first entity with this exact, case-sensitive name wins. No match gives null
			// rather than an exception.
			get { return Entities.Find(entity => entity.Name == name); }
		}


		/// <summary>
		/// Получает сущность по идентификатору
		/// </summary>
		/// <param name="id">Идентификатор</param>
		/// <returns>Сущность</returns>
		public TEntity FindByIdentifier(string id)
		{
			// Compares against ExcelId, which for table fields includes the table id.
			return Entities.Find(entity => entity.ExcelId == id);
		}


		/// <summary>
		/// Возвращает перечислитель, осуществляющий перебор отчетных объектов списка.
		/// </summary>
		/// <returns>Объект System.Collections.IEnumerator для списка сущностей.</returns>
		System.Collections.IEnumerator IEnumerable.GetEnumerator()
		{
			return Entities.GetEnumerator();
		}
	}
}
