/*
 * Turns command-line tokens into a ProgramOptions that holds an ordered action list.
 * ParseArguments walks an ArgumentList token by token and hands each switch to a ParseX helper,
 * which consumes that switch's own tokens and appends actions; a bare token starts a command. The
 * helpers share the Arguments cursor and the Options result that ParseArguments sets, so they only
 * work during that call. Name:value parameters go through ParseParameters and EliminateQuotes, and
 * GetUssageDescription builds help text from resources.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Fentania.Tools.RunCmd.ProgramActions;

namespace Fentania.Tools.RunCmd
{
    public class CommandLineParser
    {
        private const string SwitchPrefix = "/";
        private const string QuoteMark = "\"";
        private const char ValueSeparator = ':';

        /// <summary>
        /// Passed to every action created here; the actions use it at run time to reach the
        /// registry and the application.
        /// </summary>
        private readonly Program _program;

        public CommandLineParser(Program program)
        {
            _program = program;
        }

        public ProgramOptions ParseArguments(string[] commandLineArgs)
        {
            // ArgumentList has already expanded any @file tokens in place, so tokens from files
            // and literal tokens are parsed alike.
            Arguments = new ArgumentList(commandLineArgs);
            Options = new ProgramOptions();

            if (!Arguments.HasCurrent)
            {
                // With no arguments at all, help is the only action.
                Options.ActionList.Add(new ShowHelpAction());
                return Options;
            }

            // Every branch must advance the cursor at least once, otherwise this loop never ends.
            while (Arguments.HasCurrent)
            {
                // A bare token acts as an implicit /command, so "Cmd File:a" is the same as "/c
                // Cmd File:a".
                if (!IsCurrentArgSwitch())
                {
                    // Команда для выполнения на сервере
                    ParseCommand();
                }
                else if (IsCurrentArgSwitch("?") || IsCurrentArgSwitch("help") || IsCurrentArgSwitch("h"))
                {
                    // Помощь
                    Options.ActionList.Add(new ShowHelpAction());
                    Arguments.MoveNext();
                }
                else if (IsCurrentArgSwitch("cmdlist") || IsCurrentArgSwitch("s"))
                {
                    // Вывести список команд на сервере
                    Options.ActionList.Add(new ShowCommandListAction(_program));
                    Arguments.MoveNext();
                }
                else if (IsCurrentArgSwitch("command") || IsCurrentArgSwitch("c"))
                {
                    // Выпполнить команду
                    Arguments.MoveNext();
                    ParseCommand();
                }
                else if (IsCurrentArgSwitch("logon") || IsCurrentArgSwitch("l"))
                {
                    // параметры для логона
                    Arguments.MoveNext();
                    ParseLogon();
                }
                else if (IsCurrentArgSwitch("paramlist") || IsCurrentArgSwitch("p"))
                {
                    // Запросить параметры команды
                    Arguments.MoveNext();
                    ParseParamListCommand();
                }
                else if (IsCurrentArgSwitch("batch") || IsCurrentArgSwitch("b"))
                {
                    // Выполнить команды из файла
                    Arguments.MoveNext();
                    ParseBatch();
                }
                else if (IsCurrentArgSwitch("dbupdate"))
                {
                    Arguments.MoveNext();
                    ParseDbUpdate();
                }
                else
                {
                    // An unknown switch stops parsing, and Main prints it together with the usage
                    // text.
                    throw new UnexpectedArgumentException(Arguments.Current);
                }
            }

            return Options;
        }

        private ArgumentList Arguments { get; set; }
        private ProgramOptions Options { get; set; }

        private void ParseDbUpdate()
        {
            // A second /dbupdate is rejected here; Main runs only the first update action and then
            // removes it from the list.
            if (Options.ActionList.OfType<DbUpdateAction>().Any())
            {
                throw new UnexpectedArgumentException(Properties.Resources.DbUpdateAlreadySpecified);
            }
            var silent = false;
            // The one optional word after /dbupdate must be silent, in any case: "/dbupdate Silent
            // /c X" sets silent, while "/dbupdate now" throws ArgumentException.
            if (Arguments.HasCurrent && !IsCurrentArgSwitch())
            {
                if (!Arguments.Current.Equals("silent", StringComparison.InvariantCultureIgnoreCase))
                {
                    throw new ArgumentException(string.Format(Properties.Resources.WrongParameter, Arguments.Current));
                }
                silent = true;
                Arguments.MoveNext();
            }
            Options.ActionList.Add(new DbUpdateAction(_program, silent));
        }

        public static string GetUssageDescription(string appName)
        {
            var res = new StringBuilder();
            res.AppendFormat(Properties.Resources.UssageCommon, appName);
            res.AppendLine();
            res.AppendLine();

            var usageDetails = GetUsageDetails();
            // Appending 0 keeps Max from throwing on an empty list and otherwise yields the widest
            // key: keys "/h" and "/cmdlist" give 8 and the format "  {0,-8} - {1}", which
            // left-aligns every key in 8 characters.
            var maxLen = (from line in usageDetails select line.Key.Length)
                .Concat(new[] { 0 })
                .Max();
            var format = "  {0,-" + maxLen + "} - {1}\n";
            foreach (var line in usageDetails)
            {
                res.AppendFormat(format, line.Key, line.Value);
            }
            return res.ToString();
        }

        private static IList<KeyValuePair<string, string>> GetUsageDetails()
        {
            // The resource alternates key and description, separated by '|', so it must split into
            // an even number of pieces or lines[i + 1] runs past the end.
            var lines = Properties.Resources.UssageDetails.Split(new[] { '|' });
            var details = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < lines.Length; i += 2)
            {
                details.Add(new KeyValuePair<string, string>(lines[i], lines[i + 1]));
            }
            return details;
        }

        private void ParseParamListCommand()
        {
            if (!Arguments.HasCurrent)
            {
                throw new ArgumenExpectedException(Properties.Resources.CommandExpected);
            }

            // Takes exactly one command name; any further bare tokens become implicit commands on
            // the next loop pass.
            var action = new ShowCommandParametersAction(_program, Arguments.Current);
            Options.ActionList.Add(action);

            Arguments.MoveNext();
        }

        private void ParseCommand()
        {
            if (!Arguments.HasCurrent)
            {
                throw new ArgumenExpectedException(Properties.Resources.CommandExpected);
            }

            // The current token is the command name; every following token up to the next switch
            // or the end is a name:value parameter.
            var action = new ExecuteCommandAction(_program, Arguments.Current);

            Arguments.MoveNext();

            var parameters = new List<string>();
            while (Arguments.HasCurrent && !IsCurrentArgSwitch())
            {
                parameters.Add(Arguments.Current);
                Arguments.MoveNext();
            }

            foreach (var pair in ParseParameters(parameters))
            {
                // Keys are lowercased, so "File" and "file" land on the same key; a key repeated
                // in any case makes Dictionary.Add throw ArgumentException.
                action.Parameters.Add(pair.Key.ToLower(), pair.Value);
            }

            Options.ActionList.Add(action);
        }

        private void ParseBatch()
        {
            if (!Arguments.HasCurrent)
            {
                throw new ArgumenExpectedException(Properties.Resources.FileNameExpected);
            }

            var fileName = Arguments.Current;
            Arguments.MoveNext();

            // Each non-blank line is one command, split on whitespace, so parameter values cannot
            // contain spaces; the file is read in full during parsing, before any action runs.
            var lines = ReadLines(fileName);
            foreach (var line in lines)
            {
                // Вычисляем дополнительные параметры
                var args = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (args.Length == 0)
                {
                    continue;
                }

                var action = new ExecuteCommandAction(_program, args[0]);
                var parameters = new List<string>(args.Length - 1);
                for (var i = 1; i < args.Length; i++)
                {
                    parameters.Add(args[i]);
                }

                foreach (var pair in ParseParameters(parameters))
                {
                    action.Parameters.Add(pair.Key.ToLower(), pair.Value);
                }

                Options.ActionList.Add(action);
            }
        }

        private static IEnumerable<string> ReadLines(string fileName)
        {
            // The reader closes when the caller's foreach finishes or leaves early, because the
            // iterator's using block is disposed along with the enumerator.
            using (var reader = System.IO.File.OpenText(fileName))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    yield return line;
                }
            }
        }

        private void ParseLogon()
        {
            // Logon may be given only once; its parameters keep their original key case, unlike
            // command parameters.
            if (Options.HaveToSetLogonParameters)
            {
                throw new UnexpectedArgumentException(Properties.Resources.LogonParametersAlreadySpecified);
            }
            Options.HaveToSetLogonParameters = true;

            var parameters = new List<string>();
            while (Arguments.HasCurrent && !IsCurrentArgSwitch())
            {
                parameters.Add(Arguments.Current);
                Arguments.MoveNext();
            }

            foreach (var pair in ParseParameters(parameters))
            {
                Options.LogonProperties.Add(new ClassProperty(pair.Key, pair.Value));
            }
        }

        /// <summary>
        /// Lazy iterator: format errors surface while the caller enumerates, after earlier pairs
        /// have already been added.
        /// </summary>
        private static IEnumerable<KeyValuePair<string, string>> ParseParameters(IEnumerable<string> parameters)
        {
            foreach (var parameter in parameters)
            {
                // Split with a count of 2 cuts only at the first colon: "Path:C:\x" gives key Path
                // and value C:\x, and "Mode" alone gives Mode with an empty value.
                var pv = parameter.Split(new[] { ValueSeparator }, 2);
                if (pv.Length == 0 || pv.Length > 2)
                {
                    throw new ArgumentException(string.Format(Properties.Resources.WrongParameter, parameter));
                }
                var key = pv[0];
                var value = pv.Length == 1 ? string.Empty : EliminateQuotes(pv[1]);
                yield return new KeyValuePair<string, string>(key, value);
            }
        }

        private static string EliminateQuotes(string s)
        {
            // A value wrapped in double quotes loses exactly that outer pair; one that opens with
            // a quote but does not end with one throws ArgumentException.
            if (s.StartsWith(QuoteMark))
            {
                if (!s.EndsWith(QuoteMark))
                {
                    throw new ArgumentException(string.Format(Properties.Resources.WrongParameterValue, s));
                }
                return s.Substring(1, s.Length - 2);
            }
            return s;
        }
        
        private bool IsCurrentArgSwitch()
        {
            // Any token that begins with / counts as a switch, so a bare parameter token cannot
            // start with /; Current throws at the end of the list, which is why callers test
            // HasCurrent first.
            return Arguments.Current.StartsWith(SwitchPrefix);
        }

        private bool IsCurrentArgSwitch(string key)
        {
            // Compares the whole token with /key while ignoring case, so /HELP matches but /help:x
            // does not.
            return Arguments.Current.Equals(SwitchPrefix + key, StringComparison.OrdinalIgnoreCase);
        }
    }
}
