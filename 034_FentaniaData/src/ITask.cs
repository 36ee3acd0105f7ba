using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;

namespace Fentania.Data
{
	/// <summary>
	/// Обрабатывает отдельно взятую задачу обработки данных. Задача включает в себя обработку некоторой строки
	/// (перенос даты в XAF, обработка данных в источнике данных, обработка данных в приемнике данных)
	/// </summary>
	/// <remarks>Один объект ITask получает строку из таблицы источника данных, производит некоторые операции</remarks>
	[Obsolete("Do not use this interface. Use interface IOperation instead of it.")]
	public interface ITask
	{
		/// <summary>
		/// Возвращает ссылку на структуру обработки данных (Mapping).
		/// </summary>
		ITypeMap TypeMap { get; set; }

		/// <summary>
		/// Возвращает ссылку на результат выполнения. 
		/// </summary>
		/// <returns></returns>
		ITaskResult Result { get; set; }

		/// <summary>
		/// Возвращает идентификатор задачи выполняемой объектом обработчика ITask и выводимой при показе состояния 
		///	процесса обработки данных.
		/// </summary>
		/// <returns></returns>
		string TaskId { get; }

		/// <summary>
		/// Выполняет обработку задачи
		/// </summary>
		void Execute();

		/// <summary>
		/// Возвращает результат выполнения задачи. Контрольная информация записывается в делегат объекта ITaskResult.
		/// </summary>
		/// <returns></returns>
		ITaskResult GetResult();
	}

	/// <summary>
	/// Определяет объект, возвращаемый после выполнения очередной задачи обработки данных ITask. 
	/// Назначением объекта ITaskResult является контроль выполнения обработки данных.
	/// Для расширения функциональности контроля можно написать класс, реализующий интерфейc ITaskResult или reference на него,
	/// и подключить его к выполняемой задаче ITask (в каждой строке (в расчете на каждую строку источника данных)).
	/// </summary>
	[Obsolete("Do not use this interface.")]
	public interface ITaskResult
	{
		/// <summary>
		/// Each entry records one control message of a task.
		/// </summary>
		IList<string> Events { get; set; }
	}
}
