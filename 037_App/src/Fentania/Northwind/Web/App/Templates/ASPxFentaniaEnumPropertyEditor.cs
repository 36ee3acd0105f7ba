/*
 * Colours an enum property editor by the enum's integer value, using the colour red = 13·v, green
 * = 150, blue = 250 − 13·v. For example, v = 0 gives (0,150,250) and v = 10 gives (130,150,120).
 * Color.FromArgb throws for components outside 0–255, so the formula holds only for values 0 to
 * 19. A combo box in edit mode gets this background, and an image label in view mode gets a
 * 6-pixel solid border. OnInit applies the colour once, and outside list views Editor_ValueRead
 * applies it again on each value read.
 */
using System;
using DevExpress.ExpressApp.Utils;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Web.Controls;
using DevExpress.Web.ASPxEditors;
using DevExpress.ExpressApp.Web;
using Fentania.Editors.Web;
using System.Drawing;

namespace Fentania.Northwind.Web.App.Templates
{
    public class ASPxFentaniaEnumPropertyEditor: PropertyEditorTemplateBase, ICustomTemplate
    {
        /// <summary>
        /// Assigned through ICustomTemplate; its first child is read as the editor's table.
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
            // The subscription is made before the control type is checked, so it covers both the
            // combo-box case and the image-label case.
            if (!(Editor.Model.ParentView is IModelListView))
            {
                Editor.ValueRead += Editor_ValueRead;
                
            }
            if (table.Rows[0].Cells[1].Controls[0].GetType() == typeof(ASPxComboBox))
            {
                var combo = (ASPxComboBox)table.Rows[0].Cells[1].Controls[0];
                // Unboxing to int requires the enum's underlying type to be int.
                combo.BackColor = Color.FromArgb(13 * (int)Editor.PropertyValue, 150, 250 - 13 * (int)Editor.PropertyValue);
            }
            if (table.Rows[0].Cells[1].Controls[0].GetType() == typeof(ASPxImageLabelControl))
            {
                table.BorderColor = Color.FromArgb(13 * (int)Editor.PropertyValue, 150, 250 - 13 * (int)Editor.PropertyValue);
                table.BorderStyle = BorderStyle.Solid;
                table.BorderWidth = Unit.Pixel(6);
            }
        }
        
        /// <summary>
        /// Repeats the init colouring for the current value, in the opposite order of checks; only
        /// one of the two control types can match.
        /// </summary>
        private void Editor_ValueRead(object sender, EventArgs e)
        {
            var table = DefaultControl.Controls[0] as TableEx;
            if (table.Rows[0].Cells[1].Controls[0].GetType() == typeof(ASPxImageLabelControl))
            {
                table.BorderColor = Color.FromArgb(13 * (int)Editor.PropertyValue, 150, 250 - 13 * (int)Editor.PropertyValue);
                table.BorderStyle = BorderStyle.Solid;
                table.BorderWidth = Unit.Pixel(6);
            }
            if (table.Rows[0].Cells[1].Controls[0].GetType() == typeof(ASPxComboBox))
            {
                var combo = (ASPxComboBox)table.Rows[0].Cells[1].Controls[0];
                combo.BackColor = Color.FromArgb(13 * (int)Editor.PropertyValue, 150, 250 - 13 * (int)Editor.PropertyValue);
            }
        }
    }
}
