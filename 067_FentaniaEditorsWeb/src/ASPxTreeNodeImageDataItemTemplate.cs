/*
 * Renders the content of a grid cell in the tree-node image column. The grid row at the
 * container's visible index is asked for an image name or URL through ITreeNodeImageProvider. That
 * value is resolved by ImageLoader into an img element that carries the column's tooltip and the
 * image's size. When there is no provider or no image, the cell gets a non-breaking space instead.
 */
namespace Fentania.Editors.Web {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using DevExpress.ExpressApp.Utils;
    using DevExpress.Persistent.Base.General;
    using DevExpress.Web.ASPxEditors;
    using DevExpress.Web.ASPxGridView;

    public class ASPxTreeNodeImageDataItemTemplate : ITemplate {
        public void InstantiateIn(Control container) {
            // If this is not a grid data-item container, or the column is not a tree-node image
            // column, nothing is added to the container.
            var viewItemTemplateContainer = container as GridViewDataItemTemplateContainer;
            if (viewItemTemplateContainer == null) {
                return;
            }
            GridViewDataTreeNodeImageColumn column = viewItemTemplateContainer.Column as GridViewDataTreeNodeImageColumn;
            if(column == null) {
                return;
            }
            Control control = null;
            ITreeNodeImageProvider nodeImageProvider = viewItemTemplateContainer.Grid.GetRow(viewItemTemplateContainer.VisibleIndex) as ITreeNodeImageProvider;
            if (nodeImageProvider != null) {
                string imageNameOrUrl;
                nodeImageProvider.GetImage(out imageNameOrUrl);
                var imageInfo = ImageLoader.Instance.GetImageInfo(imageNameOrUrl);
                if (!imageInfo.IsEmpty) {
                    var image = new HtmlImage();
                    image.Attributes["title"] = column.ToolTip;
                    image.Border = 0;
                    image.Src = imageInfo.ImageUrl;
                    image.Width = imageInfo.Width;
                    image.Height = imageInfo.Height;
                    control = image;
                }
            }
            // The space keeps the cell from being empty when the row has no provider or the image
            // info is empty.
            container.Controls.Add(control ?? new LiteralControl("&nbsp;"));
        }
    }
}
