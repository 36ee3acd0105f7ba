// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Security {
    public interface ISecurityUser {
        string UserName { get; }
        bool IsActive { get; }
    }
}
