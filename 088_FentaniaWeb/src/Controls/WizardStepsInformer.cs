/*
 * Shows up to ten step captions as a vertical list inside a full-size round panel, with the
 * selected step in bold. SetItems replaces the captions and resets the selection to the first
 * step, and the SelectedIndex setter moves only the highlight. Both go through UpdateLayout, which
 * rewrites the text and weight of every label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;

using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxEditors;
using DevExpress.Utils;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp;
using DevExpress.Web.ASPxRoundPanel;

namespace Fentania.Web.Controls {
    public class WizardStepsInformer : WebControl {
        List<ASPxLabel> _labels = new List<ASPxLabel>();
        int _selectedIndex;
        public WizardStepsInformer() {
            Items = new List<object>();
            var roundPanel     = RenderHelper.CreateASPxRoundPanel();
            roundPanel.Width   = Unit.Percentage(100);
            roundPanel.Height  = Unit.Percentage(100);
            roundPanel.ShowHeader = false;
            var table          = RenderHelper.CreateTable();
            table.Width        = Unit.Percentage(100);
            table.Height       = Unit.Percentage(100);
            table.CellPadding  = 2;
            // Exactly ten rows are built here, so items past the tenth never get a label and are
            // not shown.
            for (int i = 0; i<10; i++) {
                var label = RenderHelper.CreateASPxLabel();
                _labels.Add(label);
                System.Web.UI.WebControls.TableRow row = new System.Web.UI.WebControls.TableRow();
                System.Web.UI.WebControls.TableCell cell = new System.Web.UI.WebControls.TableCell();
                cell.Controls.Add(label);
                row.Cells.Add(cell);
                table.Rows.Add(row);
            }
            roundPanel.Controls.Add(table);
            Controls.Add(roundPanel);
        }
        public List<object> Items { get; set; }
        public int SelectedIndex {
            get { return _selectedIndex; }
            set {
                if (_selectedIndex == value)
                    return;
                _selectedIndex = value;
                UpdateLayout();
            }
        }
        public void SetItems(IEnumerable<object> items) {
            Items.Clear();
            Items.AddRange(items);
            // Writing the field instead of the property skips the equality check, so the layout
            // refreshes even when the index was already 0.
            _selectedIndex = 0;
            UpdateLayout();
        }
        void UpdateLayout() {
            for (int i = 0; i < _labels.Count; i++) {
                // Labels past Items.Count are blanked; for items "A" and "B", labels 0 and 1 read
                // "- A" and "- B" and labels 2 to 9 are empty.
                _labels[i].Text = (i < Items.Count) ? string.Format("- {0}", Items[i]) : "";
                _labels[i].Font.Bold = (SelectedIndex == i);
            }
        }
    }
}
