/*
 * Renders a tree list data cell as a panel holding a one-row table, with an image in the first
 * cell and the caption in the second. The image name is read directly from the row's "ImageName"
 * field and resolved to a URL through ImageLoader. No settings model lookup takes place, and no
 * tooltip is set.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Web;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxPanel;
using DevExpress.Web.ASPxTreeList;

namespace Fentania.BC.Settings.Web {
    public class ImageAndLabelTemplateSlice : ITemplate {
        public void InstantiateIn(Control container) {
            var cont = container as TreeListDataCellTemplateContainer;
            // Containers other than tree list data cells receive no controls.
            if (cont == null)
                return;
            var caption = DataBinder.Eval(cont.DataItem, "Caption").ToString();
            var imageObject = DataBinder.Eval(cont.DataItem, "ImageName");
            // The direct cast throws when ImageName holds a non-string value; a null value is
            // passed on to GetImageInfo as null.
            string imageUrl = ImageLoader.Instance.GetImageInfo((string)imageObject).ImageUrl;

            var panel = new ASPxPanel();
            var table = new TableEx();
            var tableRow = new TableRow();

            var tableCell = new TableCell();
            var imageControl = new ASPxImage { ImageUrl = imageUrl, };
            tableCell.Controls.Add(imageControl);
            tableRow.Cells.Add(tableCell);

            var tableCell2 = new TableCell();
            var label = new ASPxLabel { Text = caption, };
            tableCell2.Controls.Add(label);
            tableRow.Cells.Add(tableCell2);

            table.Rows.Add(tableRow);
            panel.Controls.Add(table);
            container.Controls.Add(panel);
        }
    }
}
