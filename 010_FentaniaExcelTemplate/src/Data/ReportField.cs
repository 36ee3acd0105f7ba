namespace Fentania.Excel.Template.Data
{
	/// <summary>
	/// Класс "Поле Отчета"
	/// </summary>
	public class ReportField : ReportEntityBase
	{
		internal ReportField()
		{}


		/// <param name="name">Значение поля "Название" объекта</param>
		internal ReportField(string name)
			: base(name)
		{}


		/// <param name="name">Значение поля "Название" объекта</param>
		/// <param name="value">Значение поля "Значение" объекта</param>
		internal ReportField(string name, object value)
			: base(name)
		{
			// FieldType stays null unless the three-argument constructor is used.
			Value = value;
		}


		/// <param name="name">Значение поля "Название" объекта</param>
		/// <param name="value">Значение поля "Значение" объекта</param>
		/// <param name="type">Значение поля "Тип" объекта</param>
		internal ReportField(string name, object value, System.Type type)
			: this(name, value)
		{
			// FieldType records the declared type even when value is null, so a typed empty field
			// can still be described.
			FieldType = type;
		}


		/// <summary>
		///  Значение объекта
		/// </summary>
		public object Value { get; set; }


		/// <summary>
		/// Тип значения объекта
		/// </summary>
		public System.Type FieldType { get; set; }
	}
}
