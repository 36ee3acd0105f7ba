namespace Fentania.Model {
    using DevExpress.ExpressApp.Model;

    /// <summary>
    /// These casts assume the options node implements IModelOptionsFentania; any other node throws
    /// InvalidCastException.
    /// </summary>
    public static class IModelOptionsExtensions {
        public static IModelOptionsShowHelp Help(this IModelOptions modelOptions) {
            return ((IModelOptionsFentania)modelOptions).Help;
        }
        public static IModelOptionsAutoRefresh AutoRefresh(this IModelOptions modelOptions) {
            return ((IModelOptionsFentania)modelOptions).AutoRefresh;
        }
    }
}
