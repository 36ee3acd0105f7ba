/*
 * Implements a console command that builds a default schema for one type and saves it as an XML
 * settings file. ExecuteCore echoes the parameters to Out and resolves the type named by
 * typetosave through the XAF types info. It then builds a schema from that type alone, wraps it in
 * ExportSettings and writes it to destpath. ValidateParameters checks the given keys against the
 * names yielded by ParametersDescription.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;

using Fentania.Commands;
using Fentania.Data;

namespace Fentania.Data.Commands {
    /// <summary>
    /// Команда создания файла настроек по-умолчанию
    /// </summary>
    public class CreateDefaultSchemaCommand : CommandExtIOBase {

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
            string typeName = parameters["typetosave"].ToString();        
            string destPath = parameters["destpath"].ToString();

            // FindTypeInfo expects the full type name and returns null for an unknown one, which
            // becomes an InvalidOperationException before any file is written.
            ITypeInfo ti = XafTypesInfo.Instance.FindTypeInfo(typeName);
            if (ti == null) {
                throw new InvalidOperationException(
                    string.Format("Type {0} not found.", typeName)
                );
            }
            
            
            // The schema is built from a one-element array, so the saved settings describe exactly
            // the requested type and nothing else.
            var schema = Schema.CreateDefault(new Type[] { ti.Type });
            var settings = new ExportSettings() { Schema = schema };
            settings.SaveToXml(destPath);

           
        }

        /// <summary>
        /// Наименование команды
        /// </summary>
        public override string Name {
            get { return "CreateDefaultSchema"; }
        }   

        /// <summary>
        /// Описание команды
        /// </summary>
        public override string Description {
            get {
                return "Создание настроек по умолчанию для указанного типа в XML файл";
            }
        }

        /// <summary>
        /// Описание параметров команды
        /// </summary>
        public override IEnumerable<CommandParameterDescription> ParametersDescription {
            get {               
                // ValidateParameters iterates these descriptions, so a parameter added here
                // becomes required unless it is exempted there by name.
                yield return new CommandParameterDescription(
                    "typetosave", "<full_type_name>", "Имя типа для которого создаем файл настроек по-умолчанию"
                );
                yield return new CommandParameterDescription("destpath", "<file_name_settings>", "xml-файл с данными настроек по-умолчанию");
            }
        }

        /// <summary>
        /// Проверка параметров
        /// </summary>
        /// <param name="parameters">значения параметров комнадны</param>
        public override void ValidateParameters(IDictionary<string, Object> parameters) {
            base.ValidateParameters(parameters);
            // Each described name is searched case-insensitively among the given keys. destpath is
            // exempted, so only typetosave is required by this check, and a null dictionary skips
            // the loop entirely.
            foreach (CommandParameterDescription pdescr in ParametersDescription) {
                if (parameters!=null && !parameters.Any(prm => pdescr.Name.ToLower() == prm.Key.ToLower())
                && pdescr.Name.ToLower() != "destpath"
                ) {
                    throw new ArgumentException(string.Format("Не указан обязательный параметр \"{0}\"", pdescr.Name));
                }
            }
        }

    }
}
