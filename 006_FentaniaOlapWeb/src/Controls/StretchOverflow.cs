/*
 * Defines scaling choices and HTML access levels as plain enumerations.
 */
namespace Fentania.Olap.Web.Controls
{
    public enum ScaleMode
    {
        None,
        Zoom,
        Stretch
    }
    public enum HtmlAccess
    {
        SameDomain,
        Disabled,
        Enabled
    }
}
