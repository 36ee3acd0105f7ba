/*
 * Runs one named registry command with the parameters the parser collected, whose keys arrive
 * lowercased.
 */
using System;
using System.Collections.Generic;

namespace Fentania.Tools.RunCmd.ProgramActions
{
    internal class ExecuteCommandAction : IAction
    {
        private readonly Program _program;
        private readonly string _commandName;

        public ExecuteCommandAction(Program program, string commandName)
        {
            _program = program;
            _commandName = commandName;
            Parameters = new Dictionary<string, object>();
        }

        public IDictionary<string, object> Parameters { get; private set; }

        public void Run()
        {
            // The name is resolved only when Run is called, so an unknown command fails after
            // every earlier action in the list has already run.
            var cmd = _program.Registry.FindCommand(_commandName);
            if (cmd == null)
            {
                throw new ArgumentException(string.Format(Properties.Resources.UnknownCommand, _commandName));
            }
            cmd.Execute(Parameters, _program.Application);
        }
    }
}
