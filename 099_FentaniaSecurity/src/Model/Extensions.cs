using DevExpress.ExpressApp.Model;
using Fentania.Model;

namespace Fentania.Security.Model {
  public static class Extensions {
    /// <summary>
    /// Marked as an error, so any remaining call fails to compile.
    /// </summary>
    [System.Obsolete("Use Security()", true)]
    public static IModelFentaniaSecurity FentaniaSecurity(this IModelApplication application) {
      return (IModelFentaniaSecurity)application.Fentania();
    }
    /// <summary>
    /// The cast requires the Fentania node to also implement IModelFentaniaSecurity; otherwise it
    /// throws InvalidCastException.
    /// </summary>
    public static IModelFentaniaSecurity Security(this IModelFentania fentania) {
      return (IModelFentaniaSecurity)fentania;
    }
  }
}
