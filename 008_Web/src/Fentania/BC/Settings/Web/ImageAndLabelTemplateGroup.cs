/*
 * Renders a tree list data cell as a panel holding a one-row table, with the node's image in the
 * first cell and its caption in the second. The image name comes from the settings model rather
 * than from the row. A row whose "Object" value is "Root" uses the root settings node's image. Any
 * other value is treated as a group path and looked up with FindGroupNodeByPath. ImageLoader turns
 * the name into a URL, and a non-empty "ToolTipColumn" value becomes the tooltip of the whole
 * table.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Web;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxPanel;
using DevExpress.Web.ASPxTreeList;

namespace Fentania.BC.Settings.Web {
    public class ImageAndLabelTemplateGroup : ITemplate {
        public void InstantiateIn(Control container) {
            var cont = container as TreeListDataCellTemplateContainer;
            // Only tree list data cells get content; any other container is left untouched.
            if (cont == null)
                return;
            var caption = DataBinder.Eval(cont.DataItem, "Caption").ToString();
            var settingsPath = DataBinder.Eval(cont.DataItem, "Object");
            String imageName;
            // Both branches cast this default result value to IModelBCSettings, so the accessor
            // must hold a node of that model type.
            ModelNode modelAction = SettingsAccessor.Instance.DefaultResultValue;
            if (settingsPath.ToString() == "Root") {
                imageName = ((IModelBCSettings)modelAction).ImageName;
            } else {
                IModelBCSettingsGroup group = ((IModelBCSettings)modelAction).FindGroupNodeByPath(settingsPath.ToString());
                imageName = group.ImageName;
            }

            string imageUrl = ImageLoader.Instance.GetImageInfo(imageName).ImageUrl;
            var panel = new ASPxPanel();
            // The "as string" cast yields null when the field holds no string, and the check below
            // then leaves the tooltip unset, just as for an empty value.
            var panelToolTip = DataBinder.Eval(cont.DataItem, "ToolTipColumn") as string;

            var tableOuter = new TableEx();            
            if(!String.IsNullOrEmpty(panelToolTip)) {
                tableOuter.ToolTip = panelToolTip;
            }

            var tableRowOuter = new TableRow();
            var tableCellOuter = new TableCell();
            var imageControl = new ASPxImage { ImageUrl = imageUrl, };

            tableCellOuter.Controls.Add(imageControl);
            tableRowOuter.Cells.Add(tableCellOuter);

            var tableCellInner = new TableCell();
            var label = new ASPxLabel { Text = caption, };
            tableCellInner.Controls.Add(label);

            tableRowOuter.Cells.Add(tableCellInner);
            tableOuter.Rows.Add(tableRowOuter);
            panel.Controls.Add(tableOuter);
            container.Controls.Add(panel);
        }
    }
}
