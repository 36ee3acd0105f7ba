/*
 * Command named Purge that opens a new object space, passes it to XpoPurgeHelper.PowerPurge,
 * disposes it, and then writes Success. Its description says it clears deleted objects and empties
 * references to them.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp;
using Fentania.Utils;

namespace Fentania.Commands
{
    public class CommandPurge : CommandExtIOBase
    {
        #region Overrides of CommandExtBase

        protected override void ExecuteCore(IDictionary<string, object> parameters)
        {
            using (var objectSpace = Application.CreateObjectSpace())
            {
                XpoPurgeHelper.PowerPurge(objectSpace);
            }
            // Success is written only when the purge finished without throwing.
            Out.WriteLine( "Success" );
        }

        public override string Name { get { return "Purge"; } }

        public override string Description { get { return "Очищает БД от удаленных объектов, обнуляет ссылки на удаленные объекты."; } }

        /// <summary>
        /// Null rather than an empty sequence: the command takes no parameters.
        /// </summary>
        public override IEnumerable<CommandParameterDescription> ParametersDescription { get { return null; } }

        #endregion
    }
}
