namespace Fentania.Data
{
    using System;
    using DevExpress.ExpressApp.DC;
	/// <summary>
    /// Аргумент события создания объекта.
    /// </summary>
    public class ObjectCreatingEventArgs : EventArgs
    {
        /// <summary>
        /// Строка данных
        /// </summary>
        public IRow Row { get; set; }

        /// <summary>
        /// Имя прописанной таблицы данных
        /// </summary>
        public string NameTable { get; set; }
        /// <summary>
        /// Отменяется операция по сохранению объекта
        /// </summary>
        public bool Cancel { get; set; }
    }
}
