/*
 * Carries the parser's result to Main: the ordered action list, which Main runs and may edit, plus
 * the logon properties and whether logon was requested.
 */
using System.Collections.Generic;
using Fentania.Tools.RunCmd.ProgramActions;

namespace Fentania.Tools.RunCmd
{
    public class ProgramOptions
    {
        public ProgramOptions()
        {
            LogonProperties = new List<IClassProperty>();
            ActionList = new List<IAction>();
        }

        public bool HaveToSetLogonParameters { get; set; }
        public List<IClassProperty> LogonProperties { get; private set; }
        public List<IAction> ActionList;
    }
}
