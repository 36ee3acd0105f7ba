// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Persistent.Base {
    // What a lookup offers when its data source property gives null.
    public enum DataSourcePropertyIsNullMode {
        SelectAll,
        SelectNothing
    }
}
