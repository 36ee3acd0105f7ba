// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Utils {
    public enum HorzAlignment { Default, Near, Center, Far }
}
