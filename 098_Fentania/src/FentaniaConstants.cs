using DevExpress.ExpressApp.Security;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;

namespace Fentania
{
    /// <summary>
    /// Represents a set of service methods which help you implement a security strategy.
    /// </summary>

    public interface ISecurityStrategyProvider
    {
        SecurityStrategy GetSecurityStrategy();
    }

    /// <summary>
    /// Sizes in characters for the type-name, hierarchy full-name and full-path fields.
    /// </summary>
    public static class FentaniaConstants
    {
        public const int TypeNameFieldSize = 1000;
        public const int HierarchyFullName = 1000;
        public const int HierarchyFullPath = 1000;
    }
}
