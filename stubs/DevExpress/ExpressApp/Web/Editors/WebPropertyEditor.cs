// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Web.Editors {
    // A property editor of a page: its control is a one-cell table holding the edit-mode control (in
    // a detail view in Edit mode, when the member may be edited) or the view-mode control (a label).
    // An edit control's change (postback data) writes the value into the property.
    public abstract class WebPropertyEditor : PropertyEditor, IAppearanceFormat {
        private bool reading;
        // The editor's colors and font style, set on its control.
        System.Drawing.Color IAppearanceFormat.BackColor {
            get { return Editor != null ? Editor.BackColor : System.Drawing.Color.Empty; }
            set { if (Editor != null) Editor.BackColor = value; }
        }
        System.Drawing.Color IAppearanceFormat.FontColor {
            get { return Editor != null ? Editor.ForeColor : System.Drawing.Color.Empty; }
            set { if (Editor != null) Editor.ForeColor = value; }
        }
        System.Drawing.FontStyle IAppearanceFormat.FontStyle {
            get { return Editor != null ? WebControlAppearanceAdapter.GetFontStyle(Editor.Font) : System.Drawing.FontStyle.Regular; }
            set { if (Editor != null) WebControlAppearanceAdapter.SetFontStyle(Editor.Font, value); }
        }
        void IAppearanceFormat.ResetBackColor() { ((IAppearanceFormat)this).BackColor = System.Drawing.Color.Empty; }
        void IAppearanceFormat.ResetFontColor() { ((IAppearanceFormat)this).FontColor = System.Drawing.Color.Empty; }
        void IAppearanceFormat.ResetFontStyle() { ((IAppearanceFormat)this).FontStyle = System.Drawing.FontStyle.Regular; }

        protected WebPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        public WebControl Editor { get; private set; }
        // The view-mode control (a label), when the editor shows the value only.
        public WebControl InplaceViewModeEditor { get; private set; }
        // Set by editors that write the edit-mode value into their control themselves.
        protected bool skipEditModeDataBind;
        public ViewEditMode ViewEditMode {
            get {
                DetailView view = View as DetailView;
                return (view == null || view.ViewEditMode == ViewEditMode.Edit && view.AllowEdit) && AllowEdit && Model.AllowEdit && CanEditValueType ? ViewEditMode.Edit : ViewEditMode.View;
            }
        }
        // Whether the edit control can take a value of the member's type.
        protected virtual bool CanEditValueType {
            get { return true; }
        }
        public virtual bool SupportInlineEdit {
            get { return true; }
        }
        protected override object CreateControlCore() {
            Table table = RenderHelper.CreateTable();
            table.CssClass = "PropertyEditor";
            TableRow row = new TableRow();
            TableCell cell = new TableCell();
            Editor = ViewEditMode == ViewEditMode.Edit ? CreateEditModeControlCore() : CreateViewModeControlCore();
            if (Editor != null && ViewEditMode == ViewEditMode.Edit) SetupControl(Editor);
            InplaceViewModeEditor = ViewEditMode == ViewEditMode.Edit ? null : Editor;
            if (Editor != null) {
                if (string.IsNullOrEmpty(Editor.ID)) Editor.ID = "Editor";
                cell.Controls.Add(Editor);
            }
            row.Cells.Add(cell);
            table.Rows.Add(row);
            return table;
        }
        protected override void OnControlCreated() {
            if (View != null) {
                View.AllowEdit.ResultValueChanged -= View_AllowEditChanged;
                View.AllowEdit.ResultValueChanged += View_AllowEditChanged;
            }
            ApplyReadOnly();
            ReadValue();
            base.OnControlCreated();
        }
        protected abstract WebControl CreateEditModeControlCore();
        // Sets the edit control up after it is made.
        protected virtual void SetupControl(WebControl control) {
        }
        // The text shown for no value.
        public static string EmptyValue = string.Empty;
        public string DisplayFormat {
            get { return Model.DisplayFormat; }
        }
        // Makes the edit control follow AllowEdit.
        protected virtual void ApplyReadOnly() {
        }
        // An edit mode that AllowEdit (the editor's or its view's) changes once the control is made (an appearance rule, a
        // document's status) puts the other control in the cell.
        private void View_AllowEditChanged(object sender, DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs e) {
            OnAllowEditChanged();
        }
        protected override void OnAllowEditChanged() {
            base.OnAllowEditChanged();
            Table table = Control as Table;
            if (table == null || Editor == null || (InplaceViewModeEditor == null) == (ViewEditMode == ViewEditMode.Edit)) return;
            table.Rows.Clear();
            table.Rows.Add(((Table)CreateControlCore()).Rows[0]);
            ApplyReadOnly();
            ReadValue();
        }
        protected virtual void SetImmediatePostDataScript(string script) {
        }
        protected virtual void SetImmediatePostDataCompanionScript(string script) {
        }
        protected virtual WebControl CreateViewModeControlCore() {
            return new Label();
        }
        protected override void ReadValueCore() {
            if (Editor == null) return;
            reading = true;
            try {
                if (ViewEditMode == ViewEditMode.Edit) ReadEditModeValueCore();
                else ReadViewModeValueCore();
            }
            finally {
                reading = false;
            }
        }
        protected virtual void ReadEditModeValueCore() {
        }
        protected virtual void ReadViewModeValueCore() {
            Label label = Editor as Label;
            if (label != null) label.Text = System.Web.HttpUtility.HtmlEncode(GetPropertyDisplayValue());
        }
        // The value as text, by the model's DisplayFormat when it has one.
        protected virtual string GetPropertyDisplayValue() {
            object value = PropertyValue;
            if (value == null) return string.Empty;
            string format = Model.DisplayFormat;
            return string.IsNullOrEmpty(format) ? Convert.ToString(value) : string.Format(format.Contains("{") ? format : "{0:" + format + "}", value);
        }
        // Edit controls raise this when the user changed their value. No value (text that did not parse, or none) is not
        // written to a member that cannot hold null, and a number too big for its member (e.g. 99999999999 for an int) or text
        // its type's converter refuses (e.g. "Blau16" for a color) is not written at all: the control shows the stored value again.
        protected void EditValueChangedHandler(object sender, EventArgs e) {
            if (reading) return;
            object value;
            try {
                value = ControlValue;
            }
            catch (Exception exception) when (exception is OverflowException || exception is ArgumentException) {
                ReadValue();
                return;
            }
            if (value == null && MemberInfo != null && MemberInfo.MemberType.IsValueType && Nullable.GetUnderlyingType(MemberInfo.MemberType) == null) {
                ReadValue();
                return;
            }
            // A value the object refuses (a broken rule its setter throws) is told on the page; the control shows the stored value.
            try {
                WriteValue();
            }
            catch (DevExpress.Persistent.Validation.ValidationException exception) {
                Templates.Controls.ErrorInfoControl errorInfo = Templates.Controls.ErrorInfoControl.Find(Editor);
                if (errorInfo == null) throw;
                errorInfo.Text = exception.Message;
                ReadValue();
                return;
            }
            OnControlValueChanged();
        }
        // The control that takes the focus.
        protected virtual WebControl GetActiveControl() {
            return Editor;
        }
        protected virtual string GetInplaceViewModeEditorClientId() {
            return InplaceViewModeEditor != null ? InplaceViewModeEditor.ClientID : null;
        }
        public override void BreakLinksToControl(bool unwireEventsOnly) {
            if (!unwireEventsOnly) Editor = InplaceViewModeEditor = null;
            base.BreakLinksToControl(unwireEventsOnly);
        }
    }
}
