namespace Fentania.Data
{
    using System;

    using DevExpress.ExpressApp.DC;
	
	
	/// <summary>
    /// Аргумент события создания объекта.
    /// </summary>
    public class ObjectCreatedEventArgs : EventArgs
    {
        /// <summary>
        /// Получает или устанавливает объекта типа.
        /// </summary>
        /// <value>The type info.</value>
        public ITypeInfo TypeInfo { get; set; }

        /// <summary>
        /// Получает или устанавливает new object.
        /// </summary>
        /// <value>The new object.</value>
        public object NewObject { get; set; }

        /// <summary>
        /// Получает или устанавливает аргументы строки.
        /// </summary>
        /// <value>The row.</value>
        public IRow Row { get; set; }
    }
}
