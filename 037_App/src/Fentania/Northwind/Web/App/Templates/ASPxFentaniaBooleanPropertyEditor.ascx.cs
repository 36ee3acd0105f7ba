/*
 * Boolean property editor template. During init it looks for a check box inside the first control
 * of DefaultControl. It gives that check box the "true_20" and "false_20" images from ImageLoader
 * and sizes each image to its bitmap's width and height. The grayed state borrows the checked
 * image's size.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Web.Controls;
using DevExpress.ExpressApp.Web;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxClasses;
using DevExpress.ExpressApp.Utils;
using Fentania.Editors.Web;


namespace Fentania.Northwind.Web.App.Templates {
    public partial class ASPxFentaniaBooleanPropertyEditor : PropertyEditorTemplateBase, ICustomTemplate {
        PlaceHolder ICustomTemplate.DefaultControl {
            get { return DefaultControl; }
            set { DefaultControl = value; }
        }

        public override void Setup(object editor) {
            base.Setup(editor);
        }
        protected override void OnInit(System.EventArgs e) {
            // Expects the placeholder's first child to be a TableEx holding the editor at row 0,
            // cell 1.
            TableEx table = DefaultControl.Controls[0] as TableEx;
            // Exact type comparison, so a subclass of ASPxCheckBox is left with its default
            // images.
            if (table.Rows[0].Cells[1].Controls[0].GetType() == typeof(ASPxCheckBox)) {
                ASPxCheckBox asp_chb = (ASPxCheckBox)table.Rows[0].Cells[1].Controls[0];
                asp_chb.CheckedImage.Url = ImageLoader.Instance.GetImageInfo("true_20").ImageUrl;
                asp_chb.UncheckedImage.Url = ImageLoader.Instance.GetImageInfo("false_20").ImageUrl;

                asp_chb.UncheckedImage.Width = (Unit)ImageLoader.Instance.GetImageInfo("false_20").Image.Width;
                // The grayed image gets only the checked image's dimensions, not its URL.
                asp_chb.CheckedImage.Width = asp_chb.GrayedImage.Width = (Unit)ImageLoader.Instance.GetImageInfo("true_20").Image.Width;
                asp_chb.UncheckedImage.Height = (Unit)ImageLoader.Instance.GetImageInfo("false_20").Image.Height;
                asp_chb.CheckedImage.Height = asp_chb.GrayedImage.Height = (Unit)ImageLoader.Instance.GetImageInfo("true_20").Image.Height;
            }
        }
    }
}
