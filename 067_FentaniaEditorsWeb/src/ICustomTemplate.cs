/*
 * Contract for custom templates: a placeholder holding the default control, plus setup from an
 * untyped context.
 */
using System.Web.UI.WebControls;

namespace Fentania.Editors.Web
{
    public interface ICustomTemplate
    {
        PlaceHolder DefaultControl { get; set; }

        void Setup(object context);
    }
}
