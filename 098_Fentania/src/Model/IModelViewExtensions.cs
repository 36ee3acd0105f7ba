namespace Fentania.Model {
    using DevExpress.ExpressApp.Model;

    /// <summary>
    /// View-level accessors; each casts to IModelViewFentania and throws for nodes that do not
    /// implement it.
    /// </summary>
    public static class IModelViewExtensions {
        public static string HelpPage(this IModelView modelView) {
            return ((IModelViewFentania)modelView).HelpPage;
        }
        public static bool AutoRefresh(this IModelView modelView) {
            return ((IModelViewFentania)modelView).AutoRefresh;
        }
        public static int AutoRefreshTimeout(this IModelView modelView) {
            return ((IModelViewFentania)modelView).AutoRefreshTimeout;
        }
    }
}
