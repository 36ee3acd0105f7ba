namespace Fentania.Data
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using Commands;
    using Fentania.Commands;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Updating;
    using DevExpress.Utils;
    /// <summary>
    /// Модуль FENTANIA Data.
    /// </summary>
    [ToolboxBitmap(typeof(FentaniaDataModule), "Bitmaps256.Data.ico")]
    [ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaDataModule : ModuleBase, ICommandEnumerator
    {
        /// <summary>
        /// Получает обновления модуля.
        /// </summary>
        /// <param name="objectSpace">The object space.</param>
        /// <param name="versionFromDB">The version from DB.</param>
        /// <returns>The enumerator of updaters.</returns>
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            // A single updater is returned. It receives the database version so that it can decide
            // which updates to apply.
            var updater = new Updater(objectSpace, versionFromDB);
            return new ModuleUpdater[] { updater };
        }

        /// <summary>
        /// Получает комманды модуля.
        /// </summary>
        /// <value>The commands.</value>
        public IEnumerable<ICommand> Commands
        {
            // An iterator, so each enumeration of Commands creates new command instances.
            get
            {
                // Загрузка данных
                yield return new ImportCommand();
                // Выгрузка данных
                yield return new ExportCommand();
                // Создание схемы соответствия данных
                yield return new CreateDefaultSchemaCommand();
            }
        }
    }
}
