/*
 * Reports whether the application is shared; XafApplicationExtensions.IsSharedApplication checks
 * this first.
 */
namespace Fentania
{
    public interface ISharedApplication
    {
        bool IsSharedApplication { get; }
    }
}
