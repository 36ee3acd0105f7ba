namespace Lanvafen.FlowChart.Workflow
{
	/// <summary>
	/// Тип данных.
	/// Базовый тип для типов данных
	/// </summary>
	public class DataType
	{
		/// <summary>
		/// Коструктор по умолчаню
		/// </summary>
		public DataType()
		{
		}
	}
}
