/*
 * Extension accessors on the views node that cast to IModelViewsFentania; other node types throw
 * InvalidCastException.
 */
namespace Fentania.Model {
    using DevExpress.ExpressApp.Model;

    public static class IModelViewsExtensions {
        public static string DefaultHelpPage(this IModelViews modelViews) {
            return ((IModelViewsFentania)modelViews).DefaultHelpPage;
        }
        public static CaptionCalculator CaptionCalculator(this IModelViews modelViews) {
            return ((IModelViewsFentania)modelViews).CaptionCalculator;
        }
    }
}
