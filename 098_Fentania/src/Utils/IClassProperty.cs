/*
 * Describes a named property as a read-only pair of name and string value.
 */
namespace Fentania.Utils
{
   public interface IClassProperty
    {
        string Name { get; }
        string Value { get; }
    }
}
