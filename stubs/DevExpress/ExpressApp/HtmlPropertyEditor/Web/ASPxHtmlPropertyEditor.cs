// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Web.Editors.ASPx;

namespace DevExpress.ExpressApp.HtmlPropertyEditor.Web {
    // HTML text: edited as text in a multi-line box, shown as the HTML itself.
    public class ASPxHtmlPropertyEditor : ASPxStringPropertyEditor {
        public ASPxHtmlPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        protected override WebControl CreateEditModeControlCore() {
            TextBox textBox = (TextBox)base.CreateEditModeControlCore();
            textBox.TextMode = TextBoxMode.MultiLine;
            return textBox;
        }
        protected override void ReadViewModeValueCore() {
            Label label = ((DevExpress.ExpressApp.Web.Editors.WebPropertyEditor)this).Editor as Label;
            if (label != null) label.Text = Convert.ToString(PropertyValue);
        }
    }
}
