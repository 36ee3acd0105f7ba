using System;
using System.Collections.Generic;

namespace Fentania.Data
{
	/// <summary>
	/// Tables and GetTable are meant for use between Open and Close.
	/// </summary>
	public interface IDataSource
	{
		/// <summary>
		/// Gets or sets schema obect.
		/// </summary>
		ISchema Schema { get; set; }

		/// <summary>
		/// Gets ITable collection.
		/// </summary>
		IList<ITable> Tables { get; }

		/// <summary>
		/// Gets path to data source.
		/// </summary>
		string SourcePath { get; set; }

		/// <summary>
		/// Gets destination path.
		/// </summary>
		string DestinationPath { get; set; }

		/// <summary>
		/// Returns the table with the specified name.
		/// </summary>
		/// <param name="tableName">The name of the table.</param>
		/// <returns></returns>
		ITable GetTable(string tableName);

		/// <summary>
		/// Opens a data source.
		/// </summary>
		void Open();

		/// <summary>
		/// Closes a data source.
		/// </summary>
		void Close();

		/// <summary>
		/// Вызывается по окончании выполнения метода Open().
		/// </summary>
		event EventHandler<EventArgs> Opened;

		/// <summary>
		/// Вызывается по окончании выполнения метода Close().
		/// </summary>
		event EventHandler<EventArgs> Closed;
	}
}
