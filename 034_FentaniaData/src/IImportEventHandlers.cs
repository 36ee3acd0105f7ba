using System;
using Fentania.Data;

namespace Fentania.Data
{
	public interface IImportEventHandlers
	{
		/// <summary>
		/// Вызывается после создания объекта, но до выполнения сохранения объекта в БД.
		/// </summary>
		EventHandler<ObjectCreatedEventArgs> ObjectCreated { get; }
		/// <summary>
		/// срабатывает при создании объекта до его сохранения, в этот момент строка может содержать пустые значения ключевых полей. 
		/// </summary>
		EventHandler<ObjectCreatingEventArgs> ObjectCreating { get; }
		/// <summary>
		/// Delegates exposed so an import can attach them to the matching source and operation
		/// events.
		/// </summary>
		EventHandler<EventArgs> Opened { get; }
		/// <summary>
		/// срабатывает при запуске задачи импорта
		/// </summary>
		EventHandler<EventArgs> Started { get; }
		EventHandler<EventArgs> Finished { get; }
		EventHandler<EventArgs> Closed { get; }
		/// <summary>
		/// A handler with no described meaning.
		/// </summary>
		EventHandler<EventArgs> Event2 { get; }
	}
}
