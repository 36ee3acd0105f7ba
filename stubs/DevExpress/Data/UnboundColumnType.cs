// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Data {
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}
