/*
 * Builds the item template for a list: each item gets an image label control with a fixed ID, 16
 * pixels high, whose label text is not HTML-encoded, so markup in it is rendered.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Web.Controls;

namespace Fentania.Editors.Web.Expression {
    public class ASPxImageTemplate : ITemplate {
        public void InstantiateIn(Control container) {
            var imageLabelControl = new ASPxImageLabelControl {
                ID = "ImageLabelControl",
                Height = new Unit(16, UnitType.Pixel),
                ShowImage = true
            };
            imageLabelControl.Label.EncodeHtml = false;
            container.Controls.Add(imageLabelControl);
        }
    }
}
