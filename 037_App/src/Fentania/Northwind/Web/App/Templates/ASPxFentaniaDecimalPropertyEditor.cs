/*
 * Decorates a decimal property editor in view mode, when the editor cell holds a Label. It
 * rewrites the label with the culture's number format and appends a third cell holding a currency
 * image, chosen from the current culture's currency symbol. Outside list views Editor_ValueRead
 * reformats the label on each value read, so the text follows later values. When the cell holds an
 * ASPxSpinEdit, the control is only cast and left unchanged.
 */
using System;
using DevExpress.Web.ASPxEditors;
using DevExpress.ExpressApp.Utils;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Web;
using Fentania.Editors.Web;
using System.Globalization;

namespace Fentania.Northwind.Web.App.Templates
{
    public class ASPxFentaniaDecimalPropertyEditor: PropertyEditorTemplateBase, ICustomTemplate
    {
        /// <summary>
        /// Assigned through ICustomTemplate; its first child is read as the editor's table in row
        /// 0, cell 1.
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
            base.OnInit(e);

            var table = DefaultControl.Controls[0] as TableEx;
            if (table.Rows[0].Cells[1].Controls[0].GetType() == typeof(ASPxSpinEdit))
            {
                var spin = (ASPxSpinEdit)table.Rows[0].Cells[1].Controls[0];
            }
            if (table.Rows[0].Cells[1].Controls[0].GetType() == typeof(Label))
            {
                var lbl = (Label)table.Rows[0].Cells[1].Controls[0];
                // CurrentCulture is the culture of the thread handling the request, so the symbol
                // and the separators follow that culture.
                CultureInfo customCulture = System.Globalization.CultureInfo.CurrentCulture;
                NumberFormatInfo nfi = customCulture.NumberFormat;
                // Only detail-style views are subscribed; in list views the label is formatted
                // once here.
                if (!(Editor.Model.ParentView is IModelListView))
                {
                    Editor.ValueRead += Editor_ValueRead;
                }
                String currencySymbol = nfi.CurrencySymbol;
                // The "n" format uses the current culture's separators and two decimals, for
                // example 1234.5 becomes "1,234.50" under an English culture. A null value leaves
                // the label text as it is.
                if (Editor.PropertyValue != null)
                {
                    lbl.Text = String.Format("{0:n}", (decimal)Editor.PropertyValue);
                }
                // The image cell is added before its URL is chosen, so for a symbol matching
                // neither literal below the cell holds an image with no URL. The cell becomes
                // index 2, with 20% width.
                var image = new ASPxImage();
                var cell = new TableCell();
                cell.Controls.Add(image);
                table.Rows[0].Cells.Add(cell);
                table.CellSpacing = 10;
                table.Rows[0].Cells[2].Width = Unit.Percentage(20);
                if (currencySymbol == "р.")
                {

                    image.ImageUrl = ImageLoader.Instance.GetImageInfo("ruble").ImageUrl;
                }
                if (currencySymbol == "$")
                {
                    image.ImageUrl = ImageLoader.Instance.GetImageInfo("dollar").ImageUrl;
                }
            }                
        }

        /// <summary>
        /// Requires cell 1 to still hold the Label and the value to be a boxed decimal. A null
        /// value keeps the previous text.
        /// </summary>
        protected void Editor_ValueRead(object obj, EventArgs e)
        {
            var table = DefaultControl.Controls[0] as TableEx;
            if (Editor.PropertyValue == null)
            {
                return;
            }
            var lbl = (Label)table.Rows[0].Cells[1].Controls[0];
            lbl.Text = String.Format("{0:n}", (decimal)Editor.PropertyValue);
        }
    }
}
