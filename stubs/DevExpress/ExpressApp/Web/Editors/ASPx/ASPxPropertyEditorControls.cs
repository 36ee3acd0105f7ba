// Stand-in for the DevExpress framework, which is not available here.
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.ExpressApp.Web.Editors.ASPx {
    // The text box of the text editors (their Editor): ClientEnabled false renders it disabled, and its
    // client handlers are written as data-client-* attributes.
    public class ASPxPropertyTextBox : TextBox {
        private readonly ClientSideEvents clientSideEvents = new ClientSideEvents();
        public ASPxPropertyTextBox() {
            ClientEnabled = true;
        }
        public bool ClientEnabled { get; set; }
        public ClientSideEvents ClientSideEvents { get { return clientSideEvents; } }
        protected override void AddAttributesToRender(HtmlTextWriter writer) {
            clientSideEvents.AddTo(writer);
            if (!ClientEnabled) writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            base.AddAttributesToRender(writer);
        }
        protected override void OnPreRender(System.EventArgs e) {
            base.OnPreRender(e);
            DevExpress.Web.ASPxEditors.DrawnValue.Keep(ViewState, Text);
        }
        // Posted back as it was drawn, the text is no change of the user's, though the value may have been read anew since.
        protected override bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection) {
            return !DevExpress.Web.ASPxEditors.DrawnValue.IsPosted(ViewState, postCollection[postDataKey]) && base.LoadPostData(postDataKey, postCollection);
        }
        // A multi-line box writes its text without the page's indentation, which a browser would keep in the value.
        protected override void Render(HtmlTextWriter writer) {
            int indent = writer.Indent;
            if (TextMode == TextBoxMode.MultiLine) writer.Indent = 0;
            try {
                base.Render(writer);
            }
            finally {
                writer.Indent = indent;
            }
        }
    }

    // The list of the enumeration and lookup editors (their Editor), the same way.
    public class ASPxPropertyComboBox : DropDownList {
        private readonly ClientSideEvents clientSideEvents = new ClientSideEvents();
        public ASPxPropertyComboBox() {
            ClientEnabled = true;
        }
        public bool ClientEnabled { get; set; }
        public ClientSideEvents ClientSideEvents { get { return clientSideEvents; } }
        protected override void AddAttributesToRender(HtmlTextWriter writer) {
            clientSideEvents.AddTo(writer);
            if (!ClientEnabled) writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            base.AddAttributesToRender(writer);
        }
        protected override void OnPreRender(System.EventArgs e) {
            base.OnPreRender(e);
            DevExpress.Web.ASPxEditors.DrawnValue.Keep(ViewState, SelectedValue);
        }
        // Posted back as it was drawn, the item is no change of the user's, though the value may have been read anew since.
        protected override bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection) {
            return !DevExpress.Web.ASPxEditors.DrawnValue.IsPosted(ViewState, postCollection[postDataKey]) && base.LoadPostData(postDataKey, postCollection);
        }
        // Its editor makes the items anew at each request (a lookup's from the object space, whose objects may have changed since), so
        // the view state keeps none of the items drawn before.
        protected override object SaveViewState() {
            Pair state = (Pair)base.SaveViewState();
            state.Second = null;
            return state;
        }
    }
}
