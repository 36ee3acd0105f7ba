/*
 * Empty abstract base whose protected constructor lets only derived classes create instances.
 */
namespace Fentania.Reports.Xpo
{
    public abstract class NonPersistentSource
    {
        protected NonPersistentSource()
        {
        }
    }
}
