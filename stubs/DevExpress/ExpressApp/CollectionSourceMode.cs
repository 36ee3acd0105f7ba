// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp {
    // Normal: the objects themselves; Proxy: wrappers that delay loading.
    public enum CollectionSourceMode { Normal, Proxy }
}
