// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Xpo.DB {
    public enum SortingDirection { Ascending, Descending }
}
