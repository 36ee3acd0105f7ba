/*
 * Marks a date-time property editor according to how its value compares with the current server
 * time. In view mode, when the editor cell holds a Label, a date in the next two days gets a dark
 * orange outset border and a warning image in a new third cell, and a past date gets a red border
 * and an error image. Editor_ValueRead repeats that check on each value read outside list views,
 * clearing the previous marks first. When the cell holds an ASPxDateEdit, editor_ValueRead only
 * toggles the border on each value read. Every method expects DefaultControl's first child to be a
 * TableEx whose first row has the editor control in cell index 1.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Utils;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Model;
using DevExpress.Web.ASPxEditors;
using DevExpress.ExpressApp.Web;
using Fentania.Editors.Web;
using System.Drawing;

namespace Fentania.Northwind.Web.App.Templates
{
    public class ASPxFentaniaDateTimePropertyEditor : PropertyEditorTemplateBase, ICustomTemplate
    {
        /// <summary>
        /// Assigned through ICustomTemplate; all methods read its first child as the editor's
        /// table.
        /// </summary>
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
        protected override void OnInit(EventArgs e)
        {
            var table = DefaultControl.Controls[0] as TableEx;
            if (table.Rows[0].Cells[1].Controls[0].GetType() == typeof(Label))
            {
                var lbl = (Label)table.Rows[0].Cells[1].Controls[0];
                // Outside list views the marks are recomputed on every value read; inside list
                // views they are set only once, here at init.
                if (!(Editor.Model.ParentView is IModelListView))
                {
                    Editor.ValueRead += Editor_ValueRead;
                    
                }

                // A null value leaves the table unmarked, but the subscription above is already
                // made, so a later non-null value can still be marked.
                if (Editor.PropertyValue == null)
                {
                    return;
                }

                DateTime date = (DateTime)Editor.PropertyValue;

                // The difference is measured against the server's local time. For example, a date
                // 30 hours ahead gives 1.25 days, which falls in the warning range. A date 3 days
                // ahead, or a difference of exactly zero, gets no mark.
                TimeSpan timeSpan = date - DateTime.Now;

                if (TimeSpan.FromDays(2) > timeSpan && timeSpan.CompareTo(TimeSpan.Zero) > 0)
                {
                    var image = new ASPxImage();
                    image.ImageUrl = ImageLoader.Instance.GetImageInfo("warning").ImageUrl;
                    var cell = new TableCell();
                    cell.Controls.Add(image);
                    // The new cell is appended after the two existing cells, so it becomes index
                    // 2, which the width setting below relies on.
                    table.Rows[0].Cells.Add(cell);
                    table.CellSpacing = 0;
                    table.BorderColor = Color.DarkOrange;
                    table.BorderWidth = Unit.Pixel(2);
                    table.BorderStyle = BorderStyle.Outset;
                    table.Rows[0].Cells[2].Width = Unit.Percentage(10);
                }
                // A negative difference means the date has passed. This range cannot overlap the
                // warning range, so at most one image cell is added here.
                if (timeSpan.CompareTo(TimeSpan.Zero) < 0)
                {
                    var image = new ASPxImage();
                    image.ImageUrl = ImageLoader.Instance.GetImageInfo("error").ImageUrl;
                    var cell = new TableCell();
                    cell.Controls.Add(image);
                    table.Rows[0].Cells.Add(cell);
                    table.CellSpacing = 0;
                    table.BorderColor = Color.Red;
                    table.BorderWidth = Unit.Pixel(2);
                    table.BorderStyle = BorderStyle.Outset;
                    table.Rows[0].Cells[2].Width = Unit.Percentage(10);
                }                
               
            }
            // In edit mode the handler is attached in both detail and list views, and nothing is
            // marked at init, so the border only appears after the first value read.
            if (table.Rows[0].Cells[1].Controls[0].GetType() == typeof(ASPxDateEdit))
            {
                Editor.ValueRead += editor_ValueRead;


            }
        }

        /// <summary>
        /// Recognises earlier marks by their border colour, removes them together with the image
        /// cell, and then evaluates the current value again. For example, a date moved from the
        /// past to three days ahead loses its red border and error cell and gets no new mark.
        /// </summary>
        protected void Editor_ValueRead(object obj, EventArgs e)
        {
            var table = DefaultControl.Controls[0] as TableEx;
            if (table.BorderColor == Color.DarkOrange || table.BorderColor == Color.Red)
            {
                table.BorderWidth = Unit.Pixel(0);
                table.BorderColor = Color.Empty;
                if (table.Rows[0].Cells.Count > 2)
                {
                    table.Rows[0].Cells.Remove(table.Rows[0].Cells[2]);
                }
            }
            if (Editor.PropertyValue == null)
            {
                return;
            }

            DateTime date = (DateTime)Editor.PropertyValue;

            TimeSpan timeSpan = date - DateTime.Now;
            
            if (TimeSpan.FromDays(2) > timeSpan && timeSpan.CompareTo(TimeSpan.Zero) > 0)
                {
                    var image = new ASPxImage();
                    image.ImageUrl = ImageLoader.Instance.GetImageInfo("warning").ImageUrl;
                    var cell = new TableCell();
                    // Also removes a third cell that is left over when the border colour did not
                    // reveal an earlier mark, so the row never grows past three cells.
                    if (table.Rows[0].Cells.Count > 2)
                    {
                        table.Rows[0].Cells.Remove(table.Rows[0].Cells[2]);
                    }
                    cell.Controls.Add(image);
                    table.Rows[0].Cells.Add(cell);
                    table.CellSpacing = 0;
                    table.BorderColor = Color.DarkOrange;
                    table.BorderWidth = Unit.Pixel(2);
                    table.BorderStyle = BorderStyle.Outset;
                    table.Rows[0].Cells[2].Width = Unit.Percentage(10);
                    return;
                }
            if (timeSpan.CompareTo(TimeSpan.Zero) < 0)
                {
                    var image = new ASPxImage();
                    image.ImageUrl = ImageLoader.Instance.GetImageInfo("error").ImageUrl;
                    var cell = new TableCell();
                    if (table.Rows[0].Cells.Count > 2)
                    {
                        table.Rows[0].Cells.Remove(table.Rows[0].Cells[2]);
                    }
                    cell.Controls.Add(image);
                    table.Rows[0].Cells.Add(cell);
                    table.CellSpacing = 0;
                    table.BorderColor = Color.Red;
                    table.BorderWidth = Unit.Pixel(2);
                    table.BorderStyle = BorderStyle.Outset;
                    table.Rows[0].Cells[2].Width = Unit.Percentage(10);
                }

        }

        /// <summary>
        /// Applies the same two ranges as Editor_ValueRead, but only through the border, because
        /// the date-edit control keeps the editor cell and no image cell is added.
        /// </summary>
        protected void editor_ValueRead(object obj, EventArgs e)
        {
            var table = DefaultControl.Controls[0] as TableEx;
            if (table.BorderColor == Color.DarkOrange || table.BorderColor == Color.Red)
            {
                // Resets only the width and colour; the Outset style stays, but with zero width no
                // border is shown.
                table.BorderWidth = Unit.Pixel(0);
                table.BorderColor = Color.Empty;
            }
            if (Editor.PropertyValue == null)
            {
                return;
            }

            DateTime date = (DateTime)Editor.PropertyValue;

            TimeSpan timeSpan = date - DateTime.Now;

            if (TimeSpan.FromDays(2) > timeSpan && timeSpan.CompareTo(TimeSpan.Zero) > 0)
                {
                    table.BorderColor = Color.DarkOrange;
                    table.BorderWidth = Unit.Pixel(2);
                    table.BorderStyle = BorderStyle.Outset;
                    return;
                }
            if (timeSpan.CompareTo(TimeSpan.Zero) < 0)
                {
                    table.BorderColor = Color.Red;
                    table.BorderWidth = Unit.Pixel(2);
                    table.BorderStyle = BorderStyle.Outset;
                    
                }
        }




    }
}
