/*
 * Contracts for objects that expose a URL. The link text, and in the extended form the target,
 * title and image name, are hidden from property browsing.
 */
using System.ComponentModel;

namespace Fentania.BC
{
    public interface IUrlSupport
    {
        string Url { get; }

        [Browsable(false)]
        string UrlText { get; }
    }

    public interface IUrlSupportEx: IUrlSupport
    {

        [Browsable(false)]
        string UrlTarget { get; }

        [Browsable(false)]
        string UrlTitle { get; }

        [Browsable(false)]
        string UrlImageName { get; }
    }
}
