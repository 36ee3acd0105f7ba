// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Web.Layout {
    // The control that holds one layout item's editor.
    public class LayoutItemTemplateContainer : PlaceHolder, INamingContainer {
        public LayoutItemTemplateContainer(IModelViewLayoutElement model, ViewItem viewItem) {
            Model = model;
            ViewItem = viewItem;
        }
        public IModelViewLayoutElement Model { get; private set; }
        public ViewItem ViewItem { get; private set; }
    }

    public class ItemCreatedEventArgs : EventArgs {
        public ItemCreatedEventArgs(IModelViewLayoutElement modelLayoutElement, ViewItem viewItem, Control templateContainer) {
            ModelLayoutElement = modelLayoutElement;
            ViewItem = viewItem;
            TemplateContainer = templateContainer;
        }
        public IModelViewLayoutElement ModelLayoutElement { get; private set; }
        public ViewItem ViewItem { get; private set; }
        public Control TemplateContainer { get; private set; }
    }

    // A detail view's items as rows of a table (caption, editor or static text) in the order of the view's layout;
    // ItemCreated is raised for each item of the layout before its editor goes into its row.
    public class WebLayoutManager : LayoutManager {
        public event EventHandler<ItemCreatedEventArgs> ItemCreated;

        /// <summary>
        /// The layout's groups and tabbed groups are flattened here into one table with a caption
        /// and an editor per row, and no group captions or tabs. The XAF web layout manager, unlike
        /// this stub, renders the layout's groups and tabs.
        /// </summary>
        public override object LayoutControls(IModelNode layoutInfo, IList<ViewItem> items) {
            IModelCompositeView model = layoutInfo as IModelCompositeView;
            List<IModelLayoutViewItem> layoutItems = model != null && model.Layout != null ? LayoutItems(model.Layout).ToList() : new List<IModelLayoutViewItem>();
            List<KeyValuePair<IModelViewLayoutElement, ViewItem>> order = layoutItems
                .Select(l => new KeyValuePair<IModelViewLayoutElement, ViewItem>(l, l.ViewItem != null ? items.FirstOrDefault(i => i.Id == l.ViewItem.Id) : null))
                .Where(p => p.Value != null).ToList();
            order.AddRange(items.Where(i => order.All(p => p.Value != i)).Select(i => new KeyValuePair<IModelViewLayoutElement, ViewItem>(null, i)));
            Table table = new Table { CssClass = "Layout" };
            foreach (KeyValuePair<IModelViewLayoutElement, ViewItem> pair in order) {
                LayoutItemTemplateContainer container = new LayoutItemTemplateContainer(pair.Key, pair.Value) { ID = pair.Value.Id };
                if (ItemCreated != null && pair.Key != null) ItemCreated(this, new ItemCreatedEventArgs(pair.Key, pair.Value, container));
                pair.Value.CreateControl();
                if (pair.Value.Control is Control) container.Controls.Add((Control)pair.Value.Control);
                else if (pair.Value is StaticText) container.Controls.Add(new Label { Text = System.Web.HttpUtility.HtmlEncode(((StaticText)pair.Value).Text ?? string.Empty).Replace("\n", "<br />") });
                TableRow row = new TableRow();
                row.Cells.Add(new TableCell { Text = System.Web.HttpUtility.HtmlEncode(pair.Value.Caption ?? string.Empty), CssClass = "Caption" });
                TableCell cell = new TableCell();
                cell.Controls.Add(container);
                row.Cells.Add(cell);
                table.Rows.Add(row);
            }
            return table;
        }
        private static IEnumerable<IModelLayoutViewItem> LayoutItems(IEnumerable<IModelViewLayoutElement> elements) {
            foreach (IModelViewLayoutElement element in elements.OrderBy(e => ((IModelNode)e).Index ?? 0)) {
                if (element is IModelLayoutViewItem) yield return (IModelLayoutViewItem)element;
                IEnumerable<IModelViewLayoutElement> group = element as IEnumerable<IModelViewLayoutElement>;
                if (group != null) foreach (IModelLayoutViewItem item in LayoutItems(group)) yield return item;
            }
        }
    }
}
