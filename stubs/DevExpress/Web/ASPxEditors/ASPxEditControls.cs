// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxEditors {
    // A submit button: its postback raises Click. Its client Click handler runs first on a click, with the element and
    // { processOnServer: true }; processOnServer cleared keeps the page (no OnClientClick, postback or submit after it).
    public class ASPxButton : Button {
        private readonly ImageProperties image = new ImageProperties();
        private readonly ClientSideEvents clientSideEvents = new ClientSideEvents();
        public ASPxButton() {
            ClientEnabled = true;
        }
        /// <summary>
        /// The image is never rendered in this stub, so the button shows only its text; DevExpress
        /// draws Image.Url on the button.
        /// </summary>
        public ImageProperties Image { get { return image; } }
        public ClientSideEvents ClientSideEvents { get { return clientSideEvents; } }
        public Style GetControlStyle() {
            return ControlStyle;
        }
        public bool ClientEnabled { get; set; }
        public string ClientInstanceName { get; set; }
        public bool AutoPostBack { get; set; }
        public bool EnableClientSideAPI { get; set; }
        public override string OnClientClick {
            get { return string.IsNullOrEmpty(clientSideEvents.Click) ? base.OnClientClick : "var e = { processOnServer: true }; (" + clientSideEvents.Click + ")(this, e); if (!e.processOnServer) return false;" + base.OnClientClick; }
            set { base.OnClientClick = value; }
        }
        protected override void AddAttributesToRender(HtmlTextWriter writer) {
            clientSideEvents.AddTo(writer, "Click");
            if (!ClientEnabled) writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            base.AddAttributesToRender(writer);
        }
    }

    public class ASPxCheckBox : CheckBox {
        private readonly ClientSideEvents clientSideEvents = new ClientSideEvents();
        /// <summary>
        /// The check box never writes these handlers in this stub, so its client events run
        /// nothing, unlike DevExpress.
        /// </summary>
        public ClientSideEvents ClientSideEvents { get { return clientSideEvents; } }
        // Images of the checked, unchecked and grayed states (kept; the box renders as a plain check box).
        public ImageProperties CheckedImage { get; } = new ImageProperties();
        public ImageProperties UncheckedImage { get; } = new ImageProperties();
        public ImageProperties GrayedImage { get; } = new ImageProperties();
        public string ClientInstanceName { get; set; }
        protected override void OnPreRender(EventArgs e) {
            base.OnPreRender(e);
            DrawnValue.Keep(ViewState, Checked.ToString());
        }
        // Posted back as it was drawn (an unticked box is absent from the post), the box is no change of the user's.
        protected override bool LoadPostData(string postDataKey, NameValueCollection postCollection) {
            return !DrawnValue.IsPosted(ViewState, (postCollection[postDataKey] != null).ToString()) && base.LoadPostData(postDataKey, postCollection);
        }
    }

    // What an editor control drew, kept in its view state: a value posted back as it was drawn is no change of the
    // user's, though the value may have been read anew since (the text box, list and check box editors).
    internal static class DrawnValue {
        public static void Keep(StateBag viewState, string drawn) {
            viewState["Drawn"] = drawn;
        }
        public static bool IsPosted(StateBag viewState, string posted) {
            return posted == (string)viewState["Drawn"];
        }
    }

    // The base of the value editors: a control that posts a value and raises ValueChanged.
    public abstract class ASPxEditBase : WebControl, IPostBackDataHandler {
        private readonly ClientSideEvents clientSideEvents = new ClientSideEvents();
        protected ASPxEditBase(HtmlTextWriterTag tag) : base(tag) {
        }
        public ClientSideEvents ClientSideEvents { get { return clientSideEvents; } }
        /// <summary>
        /// No client object is made under ClientInstanceName in this stub, so script that calls the
        /// editor by that name finds nothing; DevExpress registers one.
        /// </summary>
        public string ClientInstanceName { get; set; }
        public bool EnableClientSideAPI { get; set; }
        // Focus asked before the control is on a page is set when the page loads it.
        public new void Focus() {
            if (Page != null) base.Focus();
            else Load += delegate { base.Focus(); };
        }
        public bool ReadOnly { get; set; }
        /// <summary>
        /// ClientEnabled, NullText and AutoPostBack are never rendered in this stub: the editor
        /// stays enabled, shows no prompt when empty and posts nothing on change, unlike
        /// DevExpress.
        /// </summary>
        public bool ClientEnabled { get; set; }
        public string NullText { get; set; }
        public bool AutoPostBack { get; set; }
        public virtual object Value { get; set; }
        public string Text {
            get { return Value == null ? string.Empty : Convert.ToString(Value, CultureInfo.CurrentCulture); }
            set { Value = value; }
        }
        public event EventHandler ValueChanged;
        public void SetClientSideEventHandler(string name, string script) {
            clientSideEvents[name] = script;
        }
        public void RaiseValueChangedEvent() {
            OnValueChanged(EventArgs.Empty);
        }
        protected virtual void OnValueChanged(EventArgs e) {
            if (ValueChanged != null) ValueChanged(this, e);
        }
        protected override void OnPreRender(EventArgs e) {
            base.OnPreRender(e);
            if (Page != null) Page.RegisterRequiresPostBack(this);
            DrawnValue.Keep(ViewState, DrawnText);
        }
        // The text the page draws (and a browser posts back when the user leaves it as it is).
        protected virtual string DrawnText {
            get { return Text; }
        }
        protected override void AddAttributesToRender(HtmlTextWriter writer) {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            clientSideEvents.AddTo(writer);
            if (ReadOnly) writer.AddAttribute(HtmlTextWriterAttribute.ReadOnly, "readonly");
            base.AddAttributesToRender(writer);
        }
        // The posted text becomes the value; a change raises ValueChanged.
        public virtual bool LoadPostData(string postDataKey, NameValueCollection postCollection) {
            string posted = postCollection[postDataKey];
            if (posted == null || ReadOnly || posted == Text || DrawnValue.IsPosted(ViewState, posted)) return false;
            Value = ParsePosted(posted);
            return true;
        }
        protected virtual object ParsePosted(string text) {
            return text;
        }
        public void RaisePostDataChangedEvent() {
            OnValueChanged(EventArgs.Empty);
        }
    }

    public class ASPxTextBox : ASPxEditBase {
        public ASPxTextBox() : base(HtmlTextWriterTag.Input) {
        }
        /// <summary>
        /// MaxLength is never written as a maxlength attribute in this stub, so typed text is not
        /// limited as in DevExpress.
        /// </summary>
        public int MaxLength { get; set; }
        protected override void AddAttributesToRender(HtmlTextWriter writer) {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
            writer.AddAttribute(HtmlTextWriterAttribute.Value, Text);
            base.AddAttributesToRender(writer);
        }
    }

    public class ASPxMemo : ASPxEditBase {
        public ASPxMemo() : base(HtmlTextWriterTag.Textarea) {
        }
        /// <summary>
        /// Rows is not rendered in this stub, so the textarea takes the browser's default height;
        /// DevExpress sizes the memo by it.
        /// </summary>
        public int Rows { get; set; }
        public event EventHandler TextChanged;
        public event CustomJSPropertiesEventHandler CustomJSProperties;
        protected override void OnValueChanged(EventArgs e) {
            base.OnValueChanged(e);
            if (TextChanged != null) TextChanged(this, e);
        }
        protected override void AddAttributesToRender(HtmlTextWriter writer) {
            if (CustomJSProperties != null) {
                CustomJSPropertiesEventArgs args = new CustomJSPropertiesEventArgs();
                CustomJSProperties(this, args);
                // This stub writes each custom property as a data-* attribute of the textarea,
                // unlike DevExpress, which puts it on the client object.
                foreach (KeyValuePair<string, object> property in args.Properties) writer.AddAttribute("data-" + property.Key.ToLowerInvariant(), Convert.ToString(property.Value, CultureInfo.InvariantCulture));
            }
            base.AddAttributesToRender(writer);
        }
        protected override void RenderContents(HtmlTextWriter writer) {
            writer.WriteEncodedText(Text);
        }
    }

    public class SpinButtons {
        public SpinButtons() {
            ShowIncrementButtons = true;
        }
        public bool ShowIncrementButtons { get; set; }
    }

    // A number box; the posted text is parsed as a decimal.
    public class ASPxSpinEdit : ASPxTextBox {
        private readonly SpinButtons spinButtons = new SpinButtons();
        public ASPxSpinEdit() {
            Increment = 1;
            AllowMouseWheel = true;
        }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; }
        public bool AllowMouseWheel { get; set; }
        public bool AllowNull { get; set; }
        /// <summary>
        /// DisplayFormatString and SpinButtons are not rendered in this stub, and the input stays
        /// of type text, so the browser shows no spin buttons and ignores min, max and step.
        /// </summary>
        public string DisplayFormatString { get; set; }
        public SpinButtons SpinButtons { get { return spinButtons; } }
        public decimal Number {
            get { return Value == null ? 0 : Convert.ToDecimal(Value, CultureInfo.CurrentCulture); }
            set { Value = value; }
        }
        protected override void AddAttributesToRender(HtmlTextWriter writer) {
            if (MinValue != 0 || MaxValue != 0) {
                writer.AddAttribute("min", MinValue.ToString(CultureInfo.InvariantCulture));
                writer.AddAttribute("max", MaxValue.ToString(CultureInfo.InvariantCulture));
            }
            writer.AddAttribute("step", Increment.ToString(CultureInfo.InvariantCulture));
            base.AddAttributesToRender(writer);
        }
        protected override object ParsePosted(string text) {
            if (string.IsNullOrEmpty(text)) return null;
            decimal value;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value) ? (object)value : null;
        }
    }

    public class ListEditItem {
        public ListEditItem() {
        }
        public ListEditItem(string text) : this(text, text) {
        }
        public ListEditItem(string text, object value) {
            Text = text;
            Value = value;
        }
        public ListEditItem(string text, object value, string imageUrl) : this(text, value) {
            ImageUrl = imageUrl;
        }
        public string Text { get; set; }
        public object Value { get; set; }
        public string ImageUrl { get; set; }
        public bool Selected { get; set; }
        public int Index { get; internal set; }
        public override string ToString() {
            return Text;
        }
    }

    public class ListEditItemCollection : Collection<ListEditItem> {
        public ListEditItem Add(string text, object value) {
            ListEditItem item = new ListEditItem(text, value);
            Add(item);
            return item;
        }
        public ListEditItem Add(string text) {
            return Add(text, text);
        }
        public void AddRange(IEnumerable items) {
            foreach (object item in items) Add(item as ListEditItem ?? new ListEditItem(Convert.ToString(item), item));
        }
        public ListEditItem FindByText(string text) {
            return this.FirstOrDefault(i => i.Text == text);
        }
        public ListEditItem FindByValue(object value) {
            return this.FirstOrDefault(i => Equals(i.Value, value));
        }
        protected override void InsertItem(int index, ListEditItem item) {
            base.InsertItem(index, item);
            for (int i = 0; i < Count; i++) this[i].Index = i;
        }
    }

    public class ListBoxColumn {
        public ListBoxColumn(string fieldName, string caption) {
            FieldName = fieldName;
            Caption = caption;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
    }

    public enum DropDownStyle { DropDown, DropDownList }
    public enum IncrementalFilteringMode { None, StartsWith, Contains }
    public enum RepeatDirection { Horizontal, Vertical }

    // A list of items (a <select>); the value is the selected item's value. DataSource objects become
    // items by ValueField and TextField (or their text).
    public class ASPxListEdit : ASPxEditBase {
        private readonly ListEditItemCollection items = new ListEditItemCollection();
        private readonly Collection<ListBoxColumn> columns = new Collection<ListBoxColumn>();
        private readonly ImageProperties itemImage = new ImageProperties();
        protected ASPxListEdit() : base(HtmlTextWriterTag.Select) {
        }
        public ListEditItemCollection Items { get { return items; } }
        public Collection<ListBoxColumn> Columns { get { return columns; } }
        public ImageProperties ItemImage { get { return itemImage; } }
        public object DataSource { get; set; }
        public string ValueField { get; set; }
        public string TextField { get; set; }
        public string ImageUrlField { get; set; }
        public string TextFormatString { get; set; }
        public Type ValueType { get; set; }
        public event EventHandler SelectedIndexChanged;
        public override object Value {
            get { ListEditItem item = SelectedItem; return item != null ? item.Value : base.Value; }
            set {
                base.Value = value;
                foreach (ListEditItem item in items) item.Selected = false;
                ListEditItem found = value == null ? null : items.FindByValue(value) ?? items.FindByText(Convert.ToString(value));
                if (found != null) found.Selected = true;
            }
        }
        public int SelectedIndex {
            get { ListEditItem item = SelectedItem; return item != null ? items.IndexOf(item) : -1; }
            set { Value = value >= 0 && value < items.Count ? items[value].Value : null; }
        }
        public ListEditItem SelectedItem {
            get { return items.FirstOrDefault(i => i.Selected); }
            set { Value = value != null ? value.Value : null; }
        }
        public List<ListEditItem> SelectedItems { get { return items.Where(i => i.Selected).ToList(); } }
        public override void DataBind() {
            base.DataBind();
            IEnumerable source = DataSource as IEnumerable;
            if (source == null) return;
            object value = base.Value;
            items.Clear();
            foreach (object obj in source) {
                object itemValue = string.IsNullOrEmpty(ValueField) ? obj : DataBinder.Eval(obj, ValueField);
                string text = !string.IsNullOrEmpty(TextField) ? Convert.ToString(DataBinder.Eval(obj, TextField)) : columns.Count > 0 ? ColumnsText(obj) : Convert.ToString(obj);
                string image = string.IsNullOrEmpty(ImageUrlField) ? null : Convert.ToString(DataBinder.Eval(obj, ImageUrlField));
                items.Add(new ListEditItem(text, itemValue, image));
            }
            if (value != null) Value = value;
        }
        // An item's text from its columns' values: by TextFormatString, else the values joined by "; ".
        string ColumnsText(object obj) {
            string format = string.IsNullOrEmpty(TextFormatString) ? string.Join("; ", columns.Select((c, i) => "{" + i + "}")) : TextFormatString;
            return string.Format(format, columns.Select(c => DataBinder.Eval(obj, c.FieldName)).ToArray());
        }
        public void UnselectAll() {
            foreach (ListEditItem item in items) item.Selected = false;
        }
        protected override void RenderContents(HtmlTextWriter writer) {
            foreach (ListEditItem item in items) {
                writer.AddAttribute(HtmlTextWriterAttribute.Value, Convert.ToString(item.Value, CultureInfo.InvariantCulture));
                if (item.Selected) writer.AddAttribute(HtmlTextWriterAttribute.Selected, "selected");
                writer.RenderBeginTag(HtmlTextWriterTag.Option);
                writer.WriteEncodedText(item.Text ?? string.Empty);
                writer.RenderEndTag();
            }
        }
        // With no item selected, a browser posts the first.
        protected override string DrawnText {
            get { ListEditItem item = SelectedItem ?? items.FirstOrDefault(); return item == null ? null : Convert.ToString(item.Value, CultureInfo.InvariantCulture); }
        }
        // The posted value names an item (by value text).
        public override bool LoadPostData(string postDataKey, NameValueCollection postCollection) {
            string posted = postCollection[postDataKey];
            if (posted == null || ReadOnly || DrawnValue.IsPosted(ViewState, posted)) return false;
            ListEditItem item = items.FirstOrDefault(i => Convert.ToString(i.Value, CultureInfo.InvariantCulture) == posted);
            if (item == SelectedItem) return false;
            UnselectAll();
            if (item != null) item.Selected = true;
            base.Value = item != null ? item.Value : null;
            return true;
        }
        protected override void OnValueChanged(EventArgs e) {
            base.OnValueChanged(e);
            if (SelectedIndexChanged != null) SelectedIndexChanged(this, e);
        }
    }

    public class ASPxComboBox : ASPxDropDownEditBase {
        /// <summary>
        /// DropDownStyle, IncrementalFilteringMode and callback mode do nothing in this stub: the
        /// box is a plain select, so the user can only pick a listed item, while DevExpress's
        /// DropDown style lets the user type a value.
        /// </summary>
        public DropDownStyle DropDownStyle { get; set; }
        public IncrementalFilteringMode IncrementalFilteringMode { get; set; }
        public int CallbackPageSize { get; set; }
        public int DropDownRows { get; set; }
        public int MaxLength { get; set; }
        public bool EnableCallbackMode { get; set; }
        public bool ShowImageInEditBox { get; set; }
        public object GetValue() {
            return Value;
        }
        public void InsertItem(int index, string text, object value) {
            Items.Insert(index, new ListEditItem(text, value));
        }
        public void SetSelectedIndex(int index) {
            SelectedIndex = index;
        }
    }

    public class ASPxListBox : ASPxListEdit {
        public ASPxListBox() {
            Attributes["size"] = "8";
        }
        /// <summary>
        /// Rows is ignored in this stub; the constructor fixes eight visible rows, and CheckColumn
        /// gives a plain multiple select with no check boxes, unlike DevExpress.
        /// </summary>
        public int Rows { get; set; }
        public ListEditSelectionMode SelectionMode { get; set; }
        protected override void AddAttributesToRender(HtmlTextWriter writer) {
            if (SelectionMode != ListEditSelectionMode.Single) writer.AddAttribute("multiple", "multiple");
            base.AddAttributesToRender(writer);
        }
    }

    public enum ListEditSelectionMode { Single, Multiple, CheckColumn }

    // A list of check boxes: the selected items are the checked ones.
    public class ASPxCheckBoxList : ASPxListEdit {
        /// <summary>
        /// RepeatColumns and RepeatDirection are ignored in this stub: the boxes and texts run
        /// inline, unlike DevExpress, which lays them out in columns.
        /// </summary>
        public int RepeatColumns { get; set; }
        public RepeatDirection RepeatDirection { get; set; }
        protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }
        protected override void RenderContents(HtmlTextWriter writer) {
            for (int i = 0; i < Items.Count; i++) {
                writer.AddAttribute(HtmlTextWriterAttribute.Type, "checkbox");
                writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID + "$" + i);
                if (Items[i].Selected) writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
                writer.RenderBeginTag(HtmlTextWriterTag.Input);
                writer.RenderEndTag();
                writer.WriteEncodedText(Items[i].Text ?? string.Empty);
            }
        }
        public override bool LoadPostData(string postDataKey, NameValueCollection postCollection) {
            if (ReadOnly) return false;
            bool changed = false;
            for (int i = 0; i < Items.Count; i++) {
                bool check = postCollection[postDataKey + "$" + i] != null;
                if (check != Items[i].Selected) changed = true;
                Items[i].Selected = check;
            }
            return changed;
        }
        public void RegisterClientScripts() {
        }
    }

    public class ASPxProgressBar : ASPxWebControl {
        public bool ShowPosition { get; set; }
        public DevExpress.Web.ASPxProgressBar.ProgressBarDisplayMode DisplayMode { get; set; }
        public decimal Position { get; set; }
        public decimal Minimum { get; set; }
        public decimal Maximum { get; set; }
        public object Value {
            get { return Position; }
            set { Position = value == null ? 0 : Convert.ToDecimal(value, CultureInfo.InvariantCulture); }
        }
        /// <summary>
        /// This stub writes only Position and "%", ignoring Minimum, Maximum, ShowPosition and
        /// DisplayMode: Position 50 between 0 and 200 reads "50%" here, with no bar drawn as in
        /// DevExpress.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer) {
            writer.Write(HttpUtility.HtmlEncode(Position.ToString(CultureInfo.CurrentCulture)) + "%");
        }
    }
}

namespace DevExpress.Web.ASPxEditors {
    // A date box (text by the current culture).
    public class ASPxDateEdit : ASPxTextBox {
        public ASPxDateEdit() {
            AllowUserInput = true;
        }
        /// <summary>
        /// AllowUserInput and EditFormatString are unused in this stub: the date is an always
        /// editable text box in the current culture, with no calendar drop-down as in DevExpress.
        /// </summary>
        public bool AllowUserInput { get; set; }
        public DateTime Date {
            get { return Value is DateTime ? (DateTime)Value : DateTime.MinValue; }
            set { Value = value; }
        }
        public string EditFormatString { get; set; }
        protected override object ParsePosted(string text) {
            DateTime date;
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date) ? (object)date : null;
        }
    }
}

namespace DevExpress.Web.ASPxEditors {
    public class ASPxHyperLink : HyperLink {
    }
}
