/*
 * Looks up one command by name in the program's Registry and prints its parameters, one indented
 * line each.
 */
namespace Fentania.Tools.RunCmd.ProgramActions {
    using System;

    /// <summary>
    /// Show parameters of Registry command
    /// </summary>
    internal class ShowCommandParametersAction : IAction {
        private readonly Program _program;
        private readonly string _commandName;
        public ShowCommandParametersAction(Program program, string commandName) {
            _program = program;
            _commandName = commandName;
        }

        public void Run() {
            var cmd = _program.Registry.FindCommand(_commandName);
            // An unknown name is reported by throwing, not printing, so the caller decides how the
            // error reaches the user.
            if (cmd == null)
                throw new ArgumentException(string.Format(Properties.Resources.UnknownCommand, _commandName));
            // A null ParametersDescription means the command takes no parameters; a non-null empty
            // list still prints the header with no lines.
            if (cmd.ParametersDescription == null) {
                Console.WriteLine(Properties.Resources.CommandDoesntRequireParameters, _commandName);
            } else {
                Console.WriteLine(Properties.Resources.CommandParameters, _commandName);
                foreach (var par in cmd.ParametersDescription)
                    Console.WriteLine("  {0}:{1} - {2}", par.Name, par.ValueName, par.Description);
            }
        }
    }
}
