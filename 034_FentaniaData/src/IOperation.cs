using System;
using DevExpress.ExpressApp;

namespace Fentania.Data
{
	/// <summary>
	/// Started fires before Execute does its work and Finished after it.
	/// </summary>
	public interface IOperation
	{
		/// <summary>
		/// Gets or sets application object.
		/// </summary>
		XafApplication Application { get; set; }

		/// <summary>
		/// Gets or sets original settings object.
		/// </summary>
		ISettings Settings { get; set; }

		/// <summary>
		/// Gets or sets related data source.
		/// </summary>
		IDataSource DataSource { get; set; }

		/// <summary>
		/// Starts execution of the current operation.
		/// </summary>
		void Execute();

		/// <summary>
		/// Occurs immediately before a start of the execution.
		/// </summary>
		event EventHandler<EventArgs> Started;

		/// <summary>
		/// Окончание выполнения операции.
		/// </summary>
		event EventHandler<EventArgs> Finished;
	}
}
