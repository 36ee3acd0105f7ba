/*
 * Exposes conditional appearance rules; ObjectStateLogic builds such a list from ObjectState.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.ConditionalAppearance;

namespace Fentania.BC
{
    public interface IAppearanceProvider
    {
        IList<IAppearanceRuleProperties> Appearances { get; }
    }
}
