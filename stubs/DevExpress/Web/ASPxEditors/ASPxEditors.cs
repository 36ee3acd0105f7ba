// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.Web.ASPxEditors {
    public class ASPxLabel : Label {
        public string ClientInstanceName { get; set; }
        // The value shown as the label's text.
        public object Value {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }
        public bool EnableClientSideAPI { get; set; }
        public DevExpress.Web.ASPxClasses.ClientSideEvents ClientSideEvents { get; } = new DevExpress.Web.ASPxClasses.ClientSideEvents();
        public void RegisterClientScripts() {
        }
        protected override void AddAttributesToRender(HtmlTextWriter writer) {
            ClientSideEvents.AddTo(writer);
            base.AddAttributesToRender(writer);
        }
        // True writes the text encoded (here the text is markup unless it is set).
        public bool EncodeHtml { get; set; }
        protected override void RenderContents(HtmlTextWriter writer) {
            if (EncodeHtml && !HasControls()) writer.WriteEncodedText(Text);
            else base.RenderContents(writer);
        }
    }

    public class ASPxImage : System.Web.UI.WebControls.Image {
        // No image renders nothing rather than an empty <img>.
        protected override void Render(HtmlTextWriter writer) {
            if (!string.IsNullOrEmpty(ImageUrl)) base.Render(writer);
        }
    }

    // A text box with a panel under it that holds the drop-down template's controls.
    public class ASPxDropDownEdit : WebControl, INamingContainer {
        private readonly TextBox textBox = new TextBox { ID = "T" };
        private readonly Panel dropDown = new Panel { ID = "DD" };

        public ASPxDropDownEdit() : base(HtmlTextWriterTag.Div) {
            AllowUserInput = true;
            textBox.TextChanged += delegate { if (ValueChanged != null) ValueChanged(this, EventArgs.Empty); };
        }
        private object value;
        // The box shows the value's text.
        public object Value {
            get { return value; }
            set {
                this.value = value;
                textBox.Text = value != null ? Convert.ToString(value) : string.Empty;
            }
        }
        public string Text {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }
        public bool AllowUserInput { get; set; }
        public string ClientInstanceName { get; set; }
        public bool EnableClientSideAPI { get; set; }
        public string NullText { get; set; }
        public Unit DropDownWindowWidth { get; set; }
        // Raised when the posted text differs from the text rendered.
        public event EventHandler ValueChanged;
        public ITemplate DropDownWindowTemplate { get; set; }
        public DevExpress.Web.ASPxClasses.ClientSideEvents ClientSideEvents { get; } = new DevExpress.Web.ASPxClasses.ClientSideEvents();
        protected override void AddAttributesToRender(HtmlTextWriter writer) {
            ClientSideEvents.AddTo(writer);
            base.AddAttributesToRender(writer);
        }
        protected override void CreateChildControls() {
            Controls.Clear();
            textBox.ReadOnly = !AllowUserInput;
            Controls.Add(textBox);
            dropDown.Controls.Clear();
            if (DropDownWindowTemplate != null) DropDownWindowTemplate.InstantiateIn(dropDown);
            Controls.Add(dropDown);
        }
        protected override void Render(HtmlTextWriter writer) {
            EnsureChildControls();
            base.Render(writer);
        }
    }
}
