/*
 * Declares one RegisterDC method for implementers that register domain components.
 */
namespace Fentania.DC
{
    public interface IRegisterDCProvider
    {
        void RegisterDC();
    }
}
