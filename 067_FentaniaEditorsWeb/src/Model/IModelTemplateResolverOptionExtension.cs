/*
 * Casts the options node to the template resolver options; a node without that interface throws
 * InvalidCastException.
 */
using DevExpress.ExpressApp.Model;

namespace Fentania.Editors.Web.Model {
    public static class IModelTemplateResolverOptionExtension {
        public static IModelTemplateResolverOptions TemplateResolverOptions(this IModelOptions modelOptions) {
            return (IModelTemplateResolverOptions)modelOptions;
        }
    }
}
