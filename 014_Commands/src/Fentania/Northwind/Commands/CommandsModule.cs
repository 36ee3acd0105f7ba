/*
 * Exposes this module as a command source: each enumeration of Commands lazily yields one newly
 * created DemoCommand, so callers that enumerate twice receive two separate command objects.
 */
using System.Collections.Generic;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.ExpressApp.Security;

using Fentania.Northwind.Classifiers;
using Fentania.Commands;

namespace Fentania.Northwind.Commands
{
    // For more typical usage scenarios, be sure to check out http://documentation.devexpress.com/#Xaf/CustomDocument2834.
    public sealed partial class CommandsModule : ModuleBase, ICommandEnumerator
    {
        public CommandsModule()
        {
            InitializeComponent();
        }

        #region ICommandEnumerator Implementing

        public IEnumerable<ICommand> Commands
        {
            get
            {
                // This is the only command yielded.
                yield return new DemoCommand();
            }
        }
        #endregion
    }
}
