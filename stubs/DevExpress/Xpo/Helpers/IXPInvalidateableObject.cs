// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Xpo.Helpers {
    // IsInvalidated is set when the object's session drops it (a new object rolled back) or is disposed.
    public interface IXPInvalidateableObject {
        bool IsInvalidated { get; }
    }
}
