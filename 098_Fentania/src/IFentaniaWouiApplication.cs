/*
 * Adds a Logon method to the object space customization event contract.
 */
namespace Fentania
{
    public interface IFentaniaWouiApplication : ICustomizeSecuritySystemObjectSpaceSupported
    {
        void Logon();
    }
}
