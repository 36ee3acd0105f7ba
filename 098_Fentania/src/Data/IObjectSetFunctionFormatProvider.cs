/*
 * Formats a function for a provider type from any number of operand strings.
 */
namespace Fentania.Data
{
    public interface IObjectSetFunctionFormatProvider
    {
        string Format(System.Type providerType, params string[] operands);
    }
}
