/*
 * Prints the CommandList resource header, then one indented "name - description" line for each
 * command in the program's Registry.
 */
namespace Fentania.Tools.RunCmd.ProgramActions {
    using System;

    /// <summary>
    /// Show list of Registry commands.
    /// </summary>
    internal class ShowCommandListAction : IAction {
        private readonly Program _program;

        public ShowCommandListAction(Program program) {
            _program = program;
        }

        public void Run() {
            Console.WriteLine(Properties.Resources.CommandList);
            // Commands are listed in the order Registry.Commands yields them, with no sorting.
            foreach (var cmd in _program.Registry.Commands)
                Console.WriteLine("  {0} - {1}", cmd.Name, cmd.Description);
        }
    }
}
