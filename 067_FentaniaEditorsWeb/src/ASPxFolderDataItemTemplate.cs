/*
 * Fills a grid cell of a GridViewDataFolderColumn with an open-folder marker. It uses the
 * "OpenFolder" image, with the column's tooltip as its title, when the image loader knows that
 * image, and falls back to a hyperlink with the text "Open" when it doesn't. Any other container
 * or column type gets no content.
 */
using System.Web.UI;
using DevExpress.ExpressApp.Web;
using DevExpress.Web;
using DevExpress.ExpressApp.Utils;
using System.Web.UI.HtmlControls;
using DevExpress.Web.ASPxGridView;
namespace Fentania.Editors.Web {
    public class ASPxFolderDataItemTemplate : ITemplate {
        public void InstantiateIn(Control container) {
            var cont = container as GridViewDataItemTemplateContainer;
            if (cont != null) {
                var column = cont.Column as GridViewDataFolderColumn;
                if (column != null) {
                    Control editorControl;
                    var info = ImageLoader.Instance.GetImageInfo("OpenFolder");
                    // An empty image info means no image is registered under that name, so a text
                    // link is used instead.
                    if (info.IsEmpty) {
                        var link = RenderHelper.CreateASPxHyperLink();
                        link.Text = "Open";
                        editorControl = link;
                    } else {
                        var img = new HtmlImage { Alt = "Open" };
                        img.Attributes["title"] = column.ToolTip;
                        img.Border = 0;
                        img.Src = info.ImageUrl;
                        img.Width = info.Width;
                        img.Height = info.Height;
                        editorControl = img;
                    }
                    container.Controls.Add(editorControl);
                }
            }
        }
    }
}
