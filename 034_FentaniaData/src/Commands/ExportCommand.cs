/*
 * Implements the export console command, which writes objects out through a data source chosen at
 * run time. ExecuteCore echoes the parameters and instantiates the type named by datasourcetype,
 * pointing it at destinationpath. It loads ExportSettings from the settings file and hands both to
 * an ExportOperation bound to the command's Application. The schema from the settings is copied
 * onto the data source before Execute, so the source and the operation work from the same schema.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fentania.Commands;
using Fentania.Data;

namespace Fentania.Data.Commands {
    /// <summary>
    /// Команда экспорта
    /// </summary>
    public class ExportCommand : CommandExtIOBase {

        /// <summary>
        /// Действие команды
        /// </summary>
        /// <param name="parameters"></param>
        protected override void ExecuteCore(IDictionary<string, Object> parameters) {
            // Протоколирование
            Out.WriteLine();
            Out.WriteLine("Выполняется команда \"{0}\" со следующими параметрами:", Name);
            foreach (var param in parameters) {
                Out.WriteLine("  {0} = \"{1}\"", param.Key, param.Value);
            }
            Out.WriteLine();

            // Выполняем действия команды
            string dstSource = parameters["datasourcetype"].ToString();

            IDataSource dataSourceExport = null;
            // Type.GetType needs an assembly-qualified name unless the type lives in the calling
            // assembly or mscorlib; an unresolved name stops the command before any file is
            // touched.
            Type dataSourceType = Type.GetType(dstSource);
            if (dataSourceType == null) {
                throw new InvalidOperationException(
                    string.Format("Type {0} not found.", dstSource)
                );
            }

            // The resolved type must have a public parameterless constructor and implement
            // IDataSource, otherwise CreateInstance or the cast throws.
            dataSourceExport = (IDataSource)Activator.CreateInstance(dataSourceType);
            string destPath = parameters["destinationpath"].ToString();  
            dataSourceExport.DestinationPath = destPath;
            string configPath = parameters["settings"].ToString();           
            ExportSettings config = ExportSettings.LoadFromXml(configPath);                               

            var op = new ExportOperation(Application);                    
            op.DataSource = dataSourceExport;
            op.Settings = config;
            // This must follow the Settings assignment, because the schema is read from
            // op.Settings.
            op.DataSource.Schema = op.Settings.Schema;
            op.Execute();
        }

        /// <summary>
        /// Наименование команды
        /// </summary>
        public override string Name {
            get { return "export"; }
        }

        /// <summary>
        /// Описание команды
        /// </summary>
        public override string Description {
            get {
                return "Импорт объектов из XML файла";
            }
        }

        /// <summary>
        /// Описание параметров команды
        /// </summary>
        public override IEnumerable<CommandParameterDescription> ParametersDescription {
            get {
                yield return new CommandParameterDescription("settings", "<file_name_settings>", "xml-файл с настройками импорта");
                yield return new CommandParameterDescription("destinationpath", "<file_name_data>", "xml-файл с данными импорта");                
                yield return new CommandParameterDescription("datasourcetype", "<datasource_name>", "источник импорта");
            }
        }

        /// <summary>
        /// Проверка параметров
        /// </summary>
        /// <param name="parameters">значения параметров комнадны</param>
        public override void ValidateParameters(IDictionary<string, Object> parameters) {
            base.ValidateParameters(parameters);
            // Every parameter yielded by ParametersDescription must be present, matched
            // case-insensitively, except one named threshold; a null dictionary skips the loop.
            foreach (CommandParameterDescription pdescr in ParametersDescription) {
                if (parameters!=null && !parameters.Any(prm => pdescr.Name.ToLower() == prm.Key.ToLower())
                && pdescr.Name.ToLower() != "threshold"
                ) {
                    throw new ArgumentException(string.Format("Не указан обязательный параметр \"{0}\"", pdescr.Name));
                }
            }
        }

    }
}
