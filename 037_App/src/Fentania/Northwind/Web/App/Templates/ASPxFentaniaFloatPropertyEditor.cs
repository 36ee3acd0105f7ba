/*
 * Turns a float property's view-mode label into a display with a unit selector. Outside list
 * views, OnInit replaces the Label with a client-enabled ASPxLabel and appends a combo box listing
 * the Units members. It also attaches two client scripts that rescale the shown number when the
 * unit changes. The label's init script stores the numeric value on the client label object as
 * baseValue, and the combo's change script rescales from that stored value. On the server,
 * Editor_ValueRead copies each read property value into the label.
 */
using System;
using System.Collections.Generic;
using DevExpress.Web.ASPxEditors;
using DevExpress.ExpressApp.Utils;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Web;
using Fentania.Editors.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace Fentania.Northwind.Web.App.Templates
{
    public class ASPxFentaniaFloatPropertyEditor : PropertyEditorTemplateBase, ICustomTemplate
    {
        protected PlaceHolder DefaultControl;
        PlaceHolder ICustomTemplate.DefaultControl
        {
            get { return DefaultControl; }
            set { DefaultControl = value; }
        }
        public override void Setup(object editor)
        {
            base.Setup(editor);
        }

        /// <summary>
        /// Subscribed only after the replacement in OnInit, so cell 1 then holds the ASPxLabel this
        /// cast expects.
        /// </summary>
        protected void Editor_ValueRead(object obj, EventArgs e)
        {
            var table = DefaultControl.Controls[0] as TableEx;
            ASPxLabel lbl = (ASPxLabel)table.Rows[0].Cells[1].Controls[0];
            lbl.Value = Editor.PropertyValue;
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            var table = DefaultControl.Controls[0] as TableEx;
            if (table.Rows[0].Cells[1].Controls[0].GetType() == typeof(Label) && !(Editor.Model.ParentView is IModelListView))
            {
                // Removing the Label first puts the ASPxLabel at Controls[0], where
                // Editor_ValueRead reads it.
                table.Rows[0].Cells[1].Controls.Remove(table.Rows[0].Cells[1].Controls[0]);

                var lbl = new ASPxLabel();
                table.Rows[0].Cells[1].Controls.Add(lbl);
                // The property name makes the client name unique per editor on a page. The change
                // script is built later from this name, so the name must be set before the script
                // string is formatted.
                lbl.ClientInstanceName = "floatLabel" + Editor.PropertyName;
                lbl.ID = "floatLabelID";
                lbl.EnableClientSideAPI = true;
                lbl.Value = Editor.PropertyValue;
                lbl.RegisterClientScripts();

                Editor.ValueRead += Editor_ValueRead;
                var unitCombo = new ASPxComboBox();
                // Each enum member becomes one item, with the member name as its text and its
                // integer value as its value.
                foreach (object item in Enum.GetValues(typeof(Units)))
                {
                    ListEditItem li = new ListEditItem();
                    li.Text = item.ToString();
                    li.Value = (int)item;
                    unitCombo.Items.Add(li);
                }
                

                unitCombo.Value = Units.kg;
                // Setting the index after the value leaves the first item selected.
                unitCombo.SelectedIndex = 0;

                unitCombo.Width = Unit.Percentage(70);
                var cellUnits = new TableCell();
                cellUnits.Controls.Add(unitCombo);
                
                table.Rows[0].Cells.Add(cellUnits);
                // The value cell gets 70% and the unit cell 30%, and the combo fills 70% of its
                // own cell.
                table.Rows[0].Cells[2].Width = Unit.Percentage(30); table.Rows[0].Cells[1].Width = Unit.Percentage(70); table.CellPadding = 5;
                unitCombo.EnableClientSideAPI = true;

                unitCombo.ID = "unitComboBoxID";
                // The init script is formatted from this name below, so the name must be assigned
                // before that formatting.
                unitCombo.ClientInstanceName = "unitComboBox" + Editor.PropertyName;

                // Runs on label init. It stores the value on the label's client object, which the change
                // handler reuses. If a unit other than item 0 is already selected, the text is
                // rescaled; for example 2500 with item 1 becomes 2.5.
                string initunitComboScript = String.Format(@"
                function(s,e) {{
                    var unit = {0};
                    var item = unit.GetItem(0);
                    var value = s.baseValue = parseFloat(s.GetValue().replace(',', '.'));
                    if (unit.GetValue() != item.value) {{
                        var intVal = value;
                        item = unit.GetItem(1);
                        if (unit.GetValue() == item.value) {{
                            intVal = value * 0.001;
                            s.SetText(intVal.toString());
                        }}
                        item = unit.GetItem(2);
                        if (unit.GetValue() == item.value) {{
                            intVal = value * 1000;
                            s.SetText(intVal.toString());
                        }}
                        item = unit.GetItem(3);
                        if (unit.GetValue() == item.value) {{
                            intVal = value * 1000000;
                            s.SetText(intVal.toString());
                        }}
                    }}
                }}", unitCombo.ClientInstanceName);

                // Index 0 shows the base value, 1 divides it by 1000, 2 multiplies it by 1000, and
                // 3 by 1,000,000. For example, a base value of 2500 with index 2 shows 2500000. A
                // base value of 0 is treated as unset and reparsed from the label text, with the
                // first comma read as a decimal point. Indexes above 3 leave the text unchanged.
                string unitComboChangedScript = String.Format(@"
                function(s,e)
                {{
                    var floatLabel = {0};
                    var value = floatLabel.baseValue;
                    if (value == 0) {{ 
                        value = floatLabel.baseValue = parseFloat(floatLabel.GetValue().replace(',', '.')); 
                    }}
                    if (s.GetSelectedIndex() == 0) {{
                        floatLabel.SetText(value.toString());
                    }}
                    if (s.GetSelectedIndex() == 1) {{
                        var intVal = value / 1000;
                        floatLabel.SetText(intVal.toString());
                    }}
                    if (s.GetSelectedIndex() == 2) {{
                        var intVal = value * 1000;
                        floatLabel.SetText(intVal.toString());
                    }}
                    if (s.GetSelectedIndex() == 3) {{
                        var intVal = value * 1000000;
                        floatLabel.SetText(intVal.toString());
                    }}
                
                }}", lbl.ClientInstanceName);

                // Both handlers are passed as script strings and run in the browser, with no
                // server round trip.
                unitCombo.ClientSideEvents.SelectedIndexChanged = unitComboChangedScript;
                lbl.ClientSideEvents.Init = initunitComboScript;
            }
            
        }
    }
}
