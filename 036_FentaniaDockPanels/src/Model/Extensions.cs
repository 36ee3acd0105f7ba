using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Fentania.Model;
using Fentania.DockPanels.Model;

namespace Fentania.DockPanels.Model {
    public static class Extensions {
        /// <summary>
        /// Kept as a compile error to steer callers to Docking(); the cast relies on the
        /// IModelFentaniaDocking extender registered by the module.
        /// </summary>
        [Obsolete("Use Docking()", true)]
        public static IModelFentaniaDocking FentaniaDocking(this IModelApplication application) { return (IModelFentaniaDocking)application.Fentania(); }
        /// <summary>
        /// Valid only when this module's model extenders are loaded; otherwise the cast throws
        /// InvalidCastException.
        /// </summary>
        public static IModelFentaniaDocking Docking(this Fentania.Model.IModelFentania fentania) { return (IModelFentaniaDocking)fentania; }
    }
}
