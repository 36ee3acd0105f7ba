using System;
using DevExpress.ExpressApp;
using DevExpress.Utils;

namespace Fentania.BC.Numerators.Xpo
{
    /// <summary>
    /// Brings the XPO classes that <see cref="XPNumeratorPersistenceProvider"/> keeps numerators in.
    /// </summary>
    [ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaBCNumeratorsXpoModule : ModuleBase
    {
        public FentaniaBCNumeratorsXpoModule()
        {
            RequiredModuleTypes.Add(typeof(FentaniaBCNumeratorsModule));
        }
    }
}
