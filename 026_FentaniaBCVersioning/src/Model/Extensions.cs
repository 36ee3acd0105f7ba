/*
 * Casts a view model node to IModelViewVersioning, the interface the module adds to list and
 * detail views.
 */
using DevExpress.ExpressApp.Model;
using Fentania.BC.Versioning.Model;

namespace Fentania.BC.Versioning.Model {
    public static class Extensions {
        public static IModelViewVersioning Versioning(this IModelView view) {
            return (IModelViewVersioning)view;
        }
    }
}
