// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Win.Layout {
    // Lays a detail view's items out in a table, in model order: a caption and the control of each
    // property editor on one row; the control of a nested frame (a list) or a static text on a row of its own.
    public class WinLayoutManager : LayoutManager {
        public override object LayoutControls(IModelNode layoutInfo, IList<ViewItem> items) {
            // A view of one editor without a caption (e.g. the settings editor) fills the view.
            if (items.Count == 1 && items[0] is PropertyEditor && !((PropertyEditor)items[0]).IsCaptionVisible && items[0].Control is Control) {
                Control single = (Control)items[0].Control;
                single.Dock = DockStyle.Fill;
                Panel whole = new Panel { Dock = DockStyle.Fill };
                whole.Controls.Add(single);
                return whole;
            }
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(8) };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            foreach (ViewItem item in items) {
                if (item is StaticText) {
                    Label text = new Label { Text = ((StaticText)item).Text, AutoSize = true, MaximumSize = new System.Drawing.Size(560, 0), Padding = new Padding(0, 6, 0, 6) };
                    table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                    table.Controls.Add(text, 0, table.RowCount++);
                    table.SetColumnSpan(text, 2);
                    continue;
                }
                Control control = item.Control as Control;
                if (control == null) continue;
                int row = table.RowCount++;
                table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                if (item is StaticText || item is PropertyEditor && !((PropertyEditor)item).IsCaptionVisible) {
                    control.Dock = DockStyle.Fill;
                    table.Controls.Add(control, 0, row);
                    table.SetColumnSpan(control, 2);
                    continue;
                }
                if (control is DevExpress.ExpressApp.Templates.IFrameTemplate) {
                    GroupBox group = new GroupBox { Text = item.Caption, Dock = DockStyle.Fill, Height = 240 };
                    control.Dock = DockStyle.Fill;
                    group.Controls.Add(control);
                    table.Controls.Add(group, 0, row);
                    table.SetColumnSpan(group, 2);
                    continue;
                }
                table.Controls.Add(new Label { Text = item.Caption, AutoSize = true, Anchor = AnchorStyles.Left, Padding = new Padding(0, 6, 0, 0) }, 0, row);
                control.Dock = DockStyle.Fill;
                table.Controls.Add(control, 1, row);
            }
            Panel panel = new Panel { AutoScroll = true, Dock = DockStyle.Fill };
            panel.Controls.Add(table);
            return panel;
        }
    }
}
