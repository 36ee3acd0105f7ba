// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Data {
    public enum ColumnSortOrder { None, Ascending, Descending }
}
