/*
 * Declares an enum naming five language values.
 */
namespace Lanvafen.Controls
{
    public enum CodeLanguage
    {
        /// <summary>
        /// CSharp is zero, so it is the enum's default value.
        /// </summary>
        CSharp,
        JavaScript,
        XML,
        SQL,
        Text,
    }
}
