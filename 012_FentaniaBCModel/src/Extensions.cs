using System;
using DevExpress.ExpressApp.Model;
using Fentania.Model;

namespace Fentania.BC.Model {
    /// <summary>
    /// Casts from the Fentania node to its BC extension.
    /// </summary>
    public static class Extensions {
        
		/// <summary>
		/// Marked obsolete as an error, so any call to it fails to compile.
		/// </summary>
		[Obsolete("Use BC()", true)]
        public static IModelFentaniaBC FentaniaBC(this IModelApplication application) {
            return (IModelFentaniaBC)application.Fentania();
        }
		public static IModelFentaniaBC BC(this IModelFentania fentania) {
			return (IModelFentaniaBC)fentania;
		}
	}
}
