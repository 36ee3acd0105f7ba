/*
 * Classifies a key property's type as Guid, int, string, or other.
 */
namespace Fentania
{
    public enum KeyPropertyTypeName
    {
        Guid,
        Int,
        String,
        Other
    }
}
