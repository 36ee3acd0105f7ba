/*
 * Contract for turning a URL string into an absolute URL.
 */
namespace Fentania.BC
{
    public interface IUrlConverterProvider {
        string GetAbsoluteUrl(string url);
    }
}
