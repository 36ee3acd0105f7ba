/*
 * Implements the import console command, which loads records from a data source chosen at run time
 * into objects through an ImportOperation. ExecuteCore resolves the data source type and loads
 * ImportSettings. It merges command-line threshold, keyssave and externalevents values into the
 * settings parameters and may open an append-mode protocol file. It then attaches external and
 * protocol event handlers, runs the operation and prints per-type statistics. Every subscription
 * has to precede Execute, and the protocol writer is released in the finally block whatever the
 * outcome.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fentania.Commands;
using Fentania.Data;

namespace Fentania.Data.Commands {
    /// <summary>
    /// Команда импорта
    /// </summary>
    public class ImportCommand : CommandExtIOBase {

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
            IDataSource dataSourceImport = null;
            // Type.GetType needs an assembly-qualified name unless the type is in the calling
            // assembly or mscorlib; the resolved type needs a public parameterless constructor and
            // must implement IDataSource.
            Type dataSourceType = Type.GetType(dstSource);
            if (dataSourceType == null) {
                throw new InvalidOperationException(
                    string.Format("Type {0} not found.", dstSource)
                );
            }            

            dataSourceImport = (IDataSource)Activator.CreateInstance(dataSourceType);
            string srcPath = parameters["sourcepath"].ToString();
            dataSourceImport.SourcePath = srcPath;            
            string destPath = parameters["settings"].ToString();
            // Settings are loaded before the overrides below so that command-line values can be
            // merged into their Parameters.
            ImportSettings config = ImportSettings.LoadFromXml(destPath);            
            int threshold = 0;
                   
            // A missing or non-numeric threshold leaves 0. A command-line value replaces the
            // settings value only when positive, and if settings lack the key it is added even as
            // 0. Example: settings hold 500 and the command gives 1000, giving 1000; the command
            // gives 0 or abc, and 500 stays.
            if (parameters.Keys.Contains("threshold")) 
                int.TryParse(parameters["threshold"].ToString(),out threshold);
            if (config.Parameters.Keys.Contains("threshold"))
            {
                if (threshold > 0) config.Parameters["threshold"] = threshold;
            }
            else
                config.Parameters.Add("threshold", threshold);

            int keyssave = 0;
            // keyssave follows the same merge rule as threshold: only a positive command-line
            // value overrides, and an absent key is added with the parsed value or 0.
            if (parameters.Keys.Contains("keyssave")) 
                int.TryParse(parameters["keyssave"].ToString(),out keyssave);
            if (config.Parameters.Keys.Contains("keyssave"))
            {
                if (keyssave > 0) config.Parameters["keyssave"] = keyssave;
            }
            else
                config.Parameters.Add("keyssave", keyssave);

            //external eventpoints for Import
            string externalEventsPoints = "";

            // A non-empty command-line value overrides the settings entry, and an absent key is
            // added, possibly as an empty string. The local value, not the merged settings entry,
            // later decides whether external handlers are loaded, so a handler named only in the
            // settings file is not attached.
            if (parameters.Keys.Contains("externalevents"))
                externalEventsPoints = parameters["externalevents"].ToString();

            if (config.Parameters.Keys.Contains("externalevents"))
            {
                if (!string.IsNullOrEmpty(externalEventsPoints)) config.Parameters["externalevents"] = externalEventsPoints;
            }
            else
                config.Parameters.Add("externalevents", externalEventsPoints);

            OperationLog logFile = null;
            // Console logging goes to Out whenever protocol is given; file logging exists only
            // when both protocol and protocolfile are given, otherwise logFile stays null and
            // every file write below is skipped.
            OperationLog logConsole = new OperationLog(Out);

            System.IO.StreamWriter w = null;
            try {

            string protocol = "";
            string protocolFile = "";

            if (parameters.Keys.Contains("protocol")) {
                protocol = parameters["protocol"].ToString();

                if (parameters.Keys.Contains("protocolfile"))
                {
                    protocolFile = parameters["protocolfile"].ToString();
                    // The file is opened for appending, so successive runs accumulate in the same
                    // protocol file.
                    w = new System.IO.StreamWriter(protocolFile, true);

                    // добавляем параметры для внешнего обработчика событий
                    config.Parameters.Add("protocolfile", protocolFile);

                    // The protocol value is split on semicolons and trimmed, so "Started; Debug"
                    // gives Started and Debug. These are matched exactly, case included, against
                    // the levels the handlers check: Started, Debug, Finished, ObjectCreating and
                    // ObjectCreated.
                    var listLevels = protocol.Split(';').Select(x => x.Trim()).ToList();
                    logFile = new OperationLog(w);
                    logFile.ProtocolLevels = listLevels;
                    // The settings receive the list of levels rather than the raw protocol string.
                    config.Parameters.Add("protocol", listLevels);
                }
            }
           
            
            //точка подключения для внешних обработчиков событий
            //определяем класс внешнего обработчика событий
            IImportEventHandlers evHandlers = null;
            if (!string.IsNullOrEmpty(externalEventsPoints))
            {
                //присутствует взаимодействие с внеш обработчиком событий
                if (logFile != null) logFile.WriteInfo(string.Format("Have <externalevents> parameters: {0}", externalEventsPoints));

                // An unresolvable handler type is only logged, and only when a protocol file is
                // open; the import then runs without external handlers.
                var externalEvType = Type.GetType(externalEventsPoints);                
                if (externalEvType != null)
                {
                    // The type needs a public parameterless constructor and must implement
                    // IImportEventHandlers, otherwise CreateInstance or the cast throws.
                    evHandlers = (IImportEventHandlers)Activator.CreateInstance(externalEvType);
                }
                else
                {
                    if (logFile != null) logFile.WriteInfo("NOT Success to get external type for events");
                }
                
            }

            var op = new ImportOperation(Application);           
            op.DataSource = dataSourceImport;
            op.Settings = config;
            // External handlers are subscribed before the protocol handlers, and multicast
            // delegates run in subscription order. An external ObjectCreating handler can
            // therefore set Cancel before the counter below reads it.
            if (evHandlers != null)
            {                
                op.ObjectCreated += evHandlers.ObjectCreated;
                op.DataSource.Opened += evHandlers.Opened;
                op.DataSource.Closed += evHandlers.Closed;
                op.ObjectCreating += evHandlers.ObjectCreating;
                op.Started += evHandlers.Started;
                op.Finished += evHandlers.Finished;
            }
            

            if (parameters.Keys.Contains("protocol"))
            {
                op.Started += (o, args) =>
                {
                    // Only the first type mapping's name is reported, and the schema is read when
                    // Started fires, not when the handler is attached.
                    string impType = op.Settings.Schema.TypeMapping[0].TypeFullName;

                    logConsole.WriteInfo(string.Format("{0}: Operation started.", DateTime.Now));
                    logConsole.WriteInfo(string.Format("Import type: {0}", impType));

                    if (logFile != null && logFile.ProtocolLevels.Contains("Started"))
                    {
                        logFile.WriteInfo(string.Format("{0}: Operation started.", DateTime.Now));                                                
                        logFile.WriteInfo(string.Format("Import type: {0}", impType));
                    }
                };

                op.Logging += (o, args) =>
                {
                    if (logFile != null && logFile.ProtocolLevels.Contains("Debug"))
                    {
                        logFile.WriteInfo(string.Format("{0}: {1}.", DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff"), args.StrInfo));
                    }
                };

                // These counters are captured by the closures, so Finished reports the totals
                // gathered by the ObjectCreating and ObjectCreated handlers during the same run.
                long countCreated = 0;
                long countCreating = 0;
                op.Finished += (o, args) =>
                {

                    logConsole.WriteInfo(string.Format("{0}: Operation finished.", DateTime.Now));                    
                    logConsole.WriteInfo(string.Format("Total object creating:{0} Total created:{1}", countCreating, countCreated));

                    if (logFile != null && logFile.ProtocolLevels.Contains("Finished"))
                    {
                        logFile.WriteInfo(string.Format("{0}: Operation finished.", DateTime.Now));                           
                        logFile.WriteInfo(string.Format("Total object try to create:{0} Total created:{1}", countCreating, countCreated));
                    }
                };

                op.ObjectCreating += (o, args) =>
                {                  
                    // Rows already cancelled at this point are not counted as creating.
                    if (!args.Cancel) countCreating++;
                    if (logFile != null && logFile.ProtocolLevels.Contains("ObjectCreating"))
                    {
                        // The row is assumed to be an XmlRow, and each key and value is prefixed
                        // with <|>. A row with NREC=7 and NAME=A logs "[col]: <|>NREC<|>NAME" and
                        // "[val]: <|>7<|>A".
                        var row = (XmlRow)args.Row;
                        string colName = "";
                        string val = "";
                        foreach (KeyValuePair<string, object> entry in row.Values)
                        {
                            colName += "<|>" + entry.Key;
                            // A null field value is written as an empty string.
                            val += "<|>" + Convert.ToString(entry.Value);
                        }
                        logFile.WriteInfo(string.Format("[col]: {0}", colName));
                        logFile.WriteInfo(string.Format("[val]: {0}", val));

                    }
                };
                op.ObjectCreated += (o, args) =>
                {
                    countCreated++;
                    // Progress goes to the console at every 10000th created object, for example at
                    // 10000 and 20000, regardless of the protocol levels.
                    if (countCreated % 10000 == 0) logConsole.WriteInfo(string.Format("{0}: Created {1} objects.", DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff"), countCreated));

                    if (logFile != null && logFile.ProtocolLevels.Contains("ObjectCreated"))
                    {
                        // The key member's name and its value, read from the new object through
                        // the type info, identify the created object in the file.
                        logFile.WriteInfo(string.Format("Created object {0} Key {1}",
                            args.TypeInfo.KeyMember.Name,
                            args.TypeInfo.KeyMember.GetValue(args.NewObject).ToString()));
                    }
                };
            }

            // Every handler must be attached before this call; the statistics loop below reads
            // op.LogCollect once it returns.
            op.Execute();

            // External handlers are detached only after Execute returns normally; an exception
            // skips this and goes straight to the finally block.
            if (evHandlers != null)
            {
                op.ObjectCreated -= evHandlers.ObjectCreated;
                op.DataSource.Opened -= evHandlers.Opened;
                op.DataSource.Closed -= evHandlers.Closed;
                op.ObjectCreating -= evHandlers.ObjectCreating;
                op.Started -= evHandlers.Started;
                op.Finished -= evHandlers.Finished;
            }
	           
          
            // Each LogCollect.Infos entry is keyed by import type and carries its own creating and
            // created counts, separate from the protocol counters above.
            foreach (KeyValuePair<string, LoggerImportOperation.StatisticInsert> entry in op.LogCollect.Infos)
            {
                Out.WriteLine("Import type: {0}", entry.Key); 
                Out.WriteLine("Object creating: {0}", entry.Value.countCreating);
                Out.WriteLine("Object created: {0}", entry.Value.countCreated);
                Out.WriteLine("--------------------------------------------------");
            }

            }
            finally {
            // The writer exists only when protocol was also given, so the null check covers a
            // protocolfile supplied without protocol.
            if (parameters.Keys.Contains("protocolfile"))
            {
                // The protocol file is closed after the operation and statistics have
                // finished, or when an exception ends the command early.
                if ((Out != null) && (w != null)) w.Close();
            }
            }
        }

        /// <summary>
        /// Наименование команды
        /// </summary>
        public override string Name {
            get { return "import"; }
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
                yield return new CommandParameterDescription("sourcePath", "<file_name_data>", "xml-файл с данными импорта");                
                yield return new CommandParameterDescription("datasourcetype", "<datasource_name>", "источник импорта");
                yield return new CommandParameterDescription("threshold", "<counts_numbers>", "на сколько записейкол-во записей в одном пакете");
                yield return new CommandParameterDescription("keyssave", "<counts_numbers>", "на сколько записейкол-во записей в одном пакете");
                yield return new CommandParameterDescription("protocol", "", "вывод протокольной информации о процессе импорта");
                yield return new CommandParameterDescription("protocolfile", "", "файлоый вывод протокольной информации о процессе импорта");
                yield return new CommandParameterDescription("externalevents", "", "точка подключения для внешних обработчиков событий");
            }
        }

        /// <summary>
        /// Проверка параметров
        /// </summary>
        /// <param name="parameters">значения параметров комнадны</param>
        public override void ValidateParameters(IDictionary<string, Object> parameters) {
            base.ValidateParameters(parameters);
            // Names are compared case-insensitively, and threshold, protocol, externalevents and
            // protocolfile may be omitted. That leaves settings, sourcePath, datasourcetype and
            // keyssave required; a null dictionary skips the loop.
            foreach (CommandParameterDescription pdescr in ParametersDescription) {
                if (parameters!=null && !parameters.Any(prm => pdescr.Name.ToLower() == prm.Key.ToLower())
                && pdescr.Name.ToLower() != "threshold"
                && pdescr.Name.ToLower() != "protocol"
                && pdescr.Name.ToLower() != "externalevents"
                      && pdescr.Name.ToLower() != "protocolfile"
                ) {
                    throw new ArgumentException(string.Format("Не указан обязательный параметр \"{0}\"", pdescr.Name));
                }
            }
        }

    }
}
