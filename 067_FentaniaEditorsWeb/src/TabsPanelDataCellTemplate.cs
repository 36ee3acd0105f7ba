/*
 * Fills each tree-list data cell with a small table: an icon resolved through ImageLoader from the
 * node's ImageField value, next to an HTML-encoded caption.
 */
namespace Fentania.Editors.Web {
	using System.Web.UI;
	using System.Web.UI.WebControls;

	using DevExpress.ExpressApp;
	using DevExpress.ExpressApp.Utils;
	using DevExpress.ExpressApp.Web;
	using DevExpress.Web.ASPxEditors;
	using DevExpress.Web.ASPxTreeList;

	public class TabsPanelDataCellTemplate : ITemplate {
		#region ITemplate Members

		public void InstantiateIn(Control container) {
			// A container of any other type makes this cast throw InvalidCastException.
			TreeListDataCellTemplateContainer cell = (TreeListDataCellTemplateContainer)container;
			// ImageField and Caption values may be null; a null Caption is shown as empty text.
			TreeListNode node = cell.TreeList.FindNodeByKeyValue(cell.NodeKey);

			// 1 row x 2 columns table for node controls
			Table table = RenderHelper.CreateTable();
			TableRow row = new TableRow();
			table.Rows.Add(row);
			
			TableCell imageCell = new TableCell();
			row.Cells.Add(imageCell);
			TableCell textCell = new TableCell();
			row.Cells.Add(textCell);

			container.Controls.Add(table);

			// A single space is the default content of the image cell; it is replaced only when
			// ImageLoader gives a non-empty URL for the ImageField value.
			Control nodeImage = new LiteralControl(" ");

			if (node["ImageField"] != null) {
				ImageInfo image = ImageLoader.Instance.GetImageInfo(node["ImageField"].ToString());

				if (!image.IsUrlEmpty) {
					ASPxImage aspxImage = RenderHelper.CreateASPxImage();
					aspxImage.ImageUrl = image.ImageUrl;

					nodeImage = aspxImage;
				}
			}
			imageCell.Controls.Add(nodeImage);

			Literal textLiteral = new Literal();
			// Encode mode HTML-encodes the caption, so markup inside it is shown as text.
			textLiteral.Mode = LiteralMode.Encode;
			textLiteral.Text = node["Caption"] != null ? node["Caption"].ToString() : string.Empty;

			textCell.Controls.Add(textLiteral);
		}

		#endregion
	}
}
