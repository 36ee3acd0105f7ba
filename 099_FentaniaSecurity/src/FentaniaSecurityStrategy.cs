/*
 * Adds nothing to SecurityStrategyComplex; the Obsolete attribute warns every use and points
 * there.
 */
using System;
using DevExpress.ExpressApp.Security;

namespace Fentania.Security {
	[Obsolete("Use SecurityStrategyComplex")]
	[DevExpress.Utils.ToolboxTabName("Fentania 14.1: Security")]
    public class FentaniaSecurityStrategy : SecurityStrategyComplex {
    }
}
