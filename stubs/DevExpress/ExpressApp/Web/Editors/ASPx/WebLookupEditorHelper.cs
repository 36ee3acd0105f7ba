// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Web.Editors.ASPx {
    // What a web lookup editor needs: the lookup class, its list view model, texts and keys.
    public class WebLookupEditorHelper : LookupEditorHelper {
        public WebLookupEditorHelper(XafApplication application, IObjectSpace objectSpace, ITypeInfo lookupObjectTypeInfo, IModelMemberViewItem model)
            : base(application, objectSpace, lookupObjectTypeInfo, model) {
        }
        public IModelListView LookupListViewModel {
            get { return LookupView; }
        }
        public Type LookupObjectType {
            get { return LookupObjectTypeInfo.Type; }
        }
        // The lookup list view of the lookup class's objects (the editing object is not used here); a root view, not nested in the
        // editor's view, so New there makes its object in a space of its own, which the popup's OK stores alone.
        public ListView CreateListView(object editingObject) {
            return Application.CreateListView(LookupListViewModel, CreateCollectionSource(), true);
        }
        public string GetObjectKey(object obj) {
            return obj == null ? null : ObjectSpace.GetKeyValueAsString(obj);
        }
        public string GetDisplayText(object obj, string nullText, string format) {
            if (obj == null) return nullText;
            return string.IsNullOrEmpty(format) ? DevExpress.ExpressApp.Utils.CaptionHelper.GetDisplayText(obj) : string.Format(format.Contains("{") ? format : "{0:" + format + "}", obj);
        }
    }

    // A read-only text box with a hidden field (the chosen object's handle) and a find button.
    public class ASPxLookupFindEdit : Table, INamingContainer {
        private readonly TextBox textBox = new TextBox { ID = "T", ReadOnly = true };
        private readonly HiddenField hidden = new HiddenField { ID = "H" };
        private readonly DevExpress.Web.ASPxEditors.ASPxButton findButton = new DevExpress.Web.ASPxEditors.ASPxButton { ID = "F", Text = "...", UseSubmitBehavior = false };
        public ASPxLookupFindEdit() {
            TableRow row = new TableRow();
            TableCell textCell = new TableCell();
            textCell.Controls.Add(textBox);
            textCell.Controls.Add(hidden);
            TableCell buttonCell = new TableCell();
            buttonCell.Controls.Add(findButton);
            row.Cells.Add(textCell);
            row.Cells.Add(buttonCell);
            Rows.Add(row);
        }
        public TextBox TextBox { get { return textBox; } }
        public HiddenField Hidden { get { return hidden; } }
        public DevExpress.Web.ASPxEditors.ASPxButton FindButton { get { return findButton; } }
        public string Value {
            get { return hidden.Value; }
            set { hidden.Value = value; }
        }
        // The script alone posts (the button's own postback after it would be the one the browser sends).
        public void SetFindButtonClientScript(string script) {
            findButton.OnClientClick = script + " return false;";
        }
        // Its object and text are kept by the request's window, as an editor's value is by its object: a page of the window drawn
        // anew (not posted) shows them as last drawn.
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            WebWindow window = WebWindow.CurrentRequestWindow;
            string[] kept = Page.IsPostBack || window == null ? null : window.GetKeptValues(UniqueID);
            if (kept == null) return;
            Value = kept[0];
            textBox.Text = kept[1];
        }
        // The text box's client object, which a found object's hand-back calls: SetValue shows the text, posted with the page.
        protected override void OnPreRender(EventArgs e) {
            base.OnPreRender(e);
            if (WebWindow.CurrentRequestWindow != null) WebWindow.CurrentRequestWindow.KeepValues(UniqueID, Value, textBox.Text);
            Page.ClientScript.RegisterClientScriptBlock(GetType(), textBox.ClientID, "window." + textBox.ClientID + " = { SetValue: function(value) { document.getElementById('"
                + textBox.ClientID + "').value = value; }, RaiseValueChangedEvent: function() { } };", true);
        }
    }
}
