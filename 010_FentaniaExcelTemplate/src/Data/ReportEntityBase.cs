#region

using System;

#endregion

namespace Fentania.Excel.Template.Data
{
	/// <summary>
	/// Класс "Сущность Отчета"
	/// </summary>
	public abstract partial class ReportEntityBase : IEquatable<ReportEntityBase>
	{
		private string _name;

		protected ReportEntityBase()
		{}


		/// <param name="name">Значение поля "Название" объекта</param>
		protected ReportEntityBase(string name)
		{
			_name = name;
		}


		/// <summary>
		/// Идентификатор для формирования именованной области
		/// </summary>
		internal virtual string ExcelId
		{
			// Only spaces become underscores; other characters are passed through unchanged, so a
			// name like "A-B" keeps its hyphen. A null Name throws here. An id set by the user wins.
			get { return _excelId ?? CovertToCorrectId(Name); }
			set { _excelId = value; }
		}


		/// <summary>
		/// Название объекта 
		/// </summary>
		public virtual string Name
		{
			get { return _name; }
			set { _name = value; }
		}


		/// <summary>
		/// Преобразует любой идентификатор в формат Excel
		/// </summary>
		/// <param name="id">Строка, которую необходимо преобразовать</param>
		/// <returns>Возвращает преобразованный в формат Excel идентификатор</returns>
		public static string CovertToCorrectId(string id)
		{
			return id.Replace(" ", "_");
		}


		/// <summary>
		/// Проверка на идентичность
		/// </summary>
		/// <param name="other">Сравниваемый объект</param>
		/// <returns>Возвращает <see langword="true"/>, если объекты имеют одинаковые названия, иначе - <see langword="false"/></returns>
		public bool Equals(ReportEntityBase other)
		{
			// Compares by Name only and is case-sensitive. A null other gives false.
			// GetHashCode is not overridden to match.
			return other != null && string.Equals(Name, other.Name);
		}


		/// <summary>
		/// Выводит строку содержащую информацию об объекте
		/// </summary>
		/// <returns>Строка с информацией об объекте</returns>
		public override string ToString()
		{
			return Name;
		}
	}
}
