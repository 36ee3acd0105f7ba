// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Utils {
    public enum DefaultBoolean { True, False, Default }
}
