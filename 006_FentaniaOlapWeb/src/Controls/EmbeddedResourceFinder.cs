/*
 * Declares an empty internal type; the Silverlight control's ToolboxBitmap attribute references
 * it.
 */
namespace Fentania.Olap.Web.Controls
{
    internal class EmbeddedResourceFinder
    {
    }
}
