// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    // An editor control: its value is EditValue (EditValueChanged when it changes), its settings
    // Properties (a repository item, made for the editor's EditorTypeName when none was given).
    [ToolboxItem(false)]
    public class BaseEdit : UserControl {
        protected RepositoryItem fProperties;
        private object editValue;

        public virtual string EditorTypeName {
            get { return "BaseEdit"; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RepositoryItem Properties {
            get {
                if (fProperties == null) {
                    CreateRepositoryItem();
                    SetProperties(fProperties ?? new RepositoryItem());
                }
                return fProperties;
            }
        }
        // Sets fProperties to the settings of the editor's EditorTypeName.
        protected virtual void CreateRepositoryItem() {
            fProperties = CreateRegisteredRepositoryItem() ?? new RepositoryItem();
        }
        // The settings registered for the editor's EditorTypeName; null when none is.
        protected RepositoryItem CreateRegisteredRepositoryItem() {
            EditorClassInfo info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
            return info != null ? (RepositoryItem)Activator.CreateInstance(info.PropertiesType) : null;
        }
        internal void SetProperties(RepositoryItem item) {
            fProperties = item;
            item.OwnerEdit = this;
            OnPropertiesChanged();
        }
        protected virtual void OnPropertiesChanged() {
        }
        public event EventHandler EditValueChanged;
        // Raised before EditValue changes; a handler may cancel the change or change the new value.
        public event ChangingEventHandler EditValueChanging;
        // The control whose look the editor takes (kept; the plain editors look alike).
        public IStyleController StyleController { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object EditValue {
            get { return editValue; }
            set {
                if (Equals(editValue, value)) return;
                ChangingEventArgs changing = new ChangingEventArgs(editValue, value);
                if (EditValueChanging != null) EditValueChanging(this, changing);
                if (changing.Cancel || Equals(editValue, changing.NewValue)) return;
                editValue = changing.NewValue;
                OnEditValueChanged();
            }
        }
        protected virtual void OnEditValueChanged() {
            OnTextChanged(EventArgs.Empty);
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// Nothing here sets it when the user edits, whereas the library sets it to true once the
        /// value is changed through the editor.
        /// </summary>
        public bool IsModified { get; set; }
        /// <summary>
        /// Always true in this stub, whereas the library runs the editor's validation and returns
        /// false when the value is rejected.
        /// </summary>
        public virtual bool DoValidate() {
            return true;
        }
        // The tooltip (title and text) shown over the editor while ShowToolTips.
        private ToolTip toolTipControl;
        private string toolTip;
        private string toolTipTitle;
        private bool showToolTips = true;
        public bool ShowToolTips {
            get { return showToolTips; }
            set { showToolTips = value; UpdateToolTip(); }
        }
        public string ToolTip {
            get { return toolTip; }
            set { toolTip = value; UpdateToolTip(); }
        }
        public string ToolTipTitle {
            get { return toolTipTitle; }
            set { toolTipTitle = value; UpdateToolTip(); }
        }
        public DevExpress.Utils.ToolTipIconType ToolTipIconType { get; set; }
        private void UpdateToolTip() {
            if (toolTipControl == null) toolTipControl = new ToolTip();
            toolTipControl.ToolTipTitle = toolTipTitle ?? string.Empty;
            // Only Information gets an icon here, and any other icon type shows none, whereas the
            // library shows the chosen icon.
            toolTipControl.ToolTipIcon = ToolTipIconType == DevExpress.Utils.ToolTipIconType.Information ? ToolTipIcon.Info : ToolTipIcon.None;
            string text = showToolTips ? toolTip : null;
            toolTipControl.SetToolTip(this, text);
            foreach (Control control in Controls) toolTipControl.SetToolTip(control, text);
        }
        // The tool tip's window (one of its own on the display) goes with the editor.
        protected override void Dispose(bool disposing) {
            if (disposing && toolTipControl != null) toolTipControl.Dispose();
            base.Dispose(disposing);
        }
    }

    // A text box; a typed value is read from the text by ParseText.
    public class TextEdit : BaseEdit {
        private bool updating;
        public TextEdit() {
            TextBox = new TextBox { Dock = DockStyle.Fill };
            Controls.Add(TextBox);
            Height = TextBox.PreferredHeight;
            TextBox.MouseClick += (sender, e) => Properties.RaiseClick(this, e);
            TextBox.TextChanged += delegate {
                if (updating) return;
                updating = true;
                try { EditValue = ParseText(TextBox.Text); }
                catch (Exception e) when (e is FormatException || e is OverflowException) { BackColor = Color.MistyRose; }
                finally { updating = false; }
            };
        }
        protected internal TextBox TextBox { get; private set; }
        public override string EditorTypeName {
            get { return "TextEdit"; }
        }
        public new RepositoryItemTextEdit Properties {
            get { return (RepositoryItemTextEdit)base.Properties; }
        }
        protected override void CreateRepositoryItem() {
            fProperties = new RepositoryItemTextEdit();
        }
        protected override void OnPropertiesChanged() {
            TextBox.ReadOnly = Properties.ReadOnly;
        }
        public override string Text {
            get { return TextBox.Text; }
            set { TextBox.Text = value; }
        }
        protected virtual object ParseText(string text) {
            return text;
        }
        // A value shows by the item's display format string (a .NET format of the value) when it has one.
        protected virtual string FormatValue(object value) {
            string format = Properties.DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(format) && value is IFormattable) return ((IFormattable)value).ToString(format, CultureInfo.CurrentCulture);
            return value == null ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
        }
        protected override void OnEditValueChanged() {
            if (!updating) {
                updating = true;
                try { TextBox.Text = FormatValue(EditValue); }
                finally { updating = false; }
            }
            base.OnEditValueChanged();
        }
        public virtual void SelectAll() {
            TextBox.SelectAll();
        }
        public event KeyPressEventHandler EditorKeyPress {
            add { TextBox.KeyPress += value; }
            remove { TextBox.KeyPress -= value; }
        }
    }

    // A text box with buttons beside it; a click raises the item's ButtonClick.
    public class ButtonEdit : TextEdit {
        private readonly FlowLayoutPanel buttonsPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty };
        public ButtonEdit() {
            Controls.Add(buttonsPanel);
            // A key typed in the box that is a visible button's shortcut presses that button.
            TextBox.KeyDown += (s, e) => {
                foreach (EditorButton b in Properties.Buttons) if (b.Visible && b.Shortcut != null && b.Shortcut.Key == e.KeyData) { PerformClick(b); e.Handled = true; break; }
            };
        }
        public override string EditorTypeName {
            get { return "ButtonEdit"; }
        }
        public new RepositoryItemButtonEdit Properties {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }
        protected override void CreateRepositoryItem() {
            fProperties = new RepositoryItemButtonEdit();
        }
        protected override void OnPropertiesChanged() {
            base.OnPropertiesChanged();
            Properties.Buttons.Changed += delegate { UpdateButtons(); };
            UpdateButtons();
        }
        private void UpdateButtons() {
            buttonsPanel.Controls.Clear();
            foreach (EditorButton button in Properties.Buttons) {
                EditorButton b = button;
                // A button with no caption shows text, "..." for Glyph and the kind's name
                // otherwise (a Combo button reads "Combo"), where the library draws each kind's
                // own glyph.
                Button control = new Button { Text = b.Caption ?? (b.Kind == ButtonPredefines.Glyph ? "..." : b.Kind.ToString()), Image = b.Image, AutoSize = true, Visible = b.Visible, Enabled = b.Enabled, Tag = b };
                control.Click += delegate { PerformClick(b); };
                b.Changed += delegate { control.Visible = b.Visible; control.Enabled = b.Enabled; };
                buttonsPanel.Controls.Add(control);
            }
        }
        // Clicks a button as the user would.
        public void PerformClick(EditorButton button) {
            if (button.Enabled) Properties.RaiseButtonClick(new ButtonPressedEventArgs(button));
        }
    }

    // A number with spin steps (Up/Down keys); Spin may cancel a step.
    public class SpinEdit : ButtonEdit {
        // A spin edit starts at 0.
        public SpinEdit() {
            EditValue = 0m;
            // Only the Up and Down keys and the spin buttons step the value here, whereas the
            // library also spins on the mouse wheel.
            TextBox.KeyDown += (s, e) => {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) { DoSpin(e.KeyCode == Keys.Up); e.Handled = true; }
            };
        }
        public override string EditorTypeName {
            get { return "SpinEdit"; }
        }
        public new RepositoryItemSpinEdit Properties {
            get { return (RepositoryItemSpinEdit)base.Properties; }
        }
        protected override void OnPropertiesChanged() {
            base.OnPropertiesChanged();
            Properties.ButtonClick += (s, e) => {
                if (e.Button.Kind == ButtonPredefines.SpinUp || e.Button.Kind == ButtonPredefines.SpinDown) DoSpin(e.Button.Kind == ButtonPredefines.SpinUp);
            };
        }
        protected override void CreateRepositoryItem() {
            fProperties = new RepositoryItemSpinEdit();
        }
        public event SpinEventHandler Spin {
            add { Properties.Spin += value; }
            remove { Properties.Spin -= value; }
        }
        public decimal Value {
            get { return EditValue == null ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); }
            set { EditValue = value; }
        }
        // One step up or down unless a Spin handler takes it.
        public void DoSpin(bool isUp) {
            SpinEventArgs args = new SpinEventArgs(isUp);
            Properties.RaiseSpin(this, args);
            if (args.Handled || Properties.ReadOnly) return;
            decimal value = Value + (isUp ? Properties.Increment : -Properties.Increment);
            if (Properties.MaxValue != 0m || Properties.MinValue != 0m) value = Math.Max(Properties.MinValue, Math.Min(Properties.MaxValue, value));
            EditValue = value;
        }
        protected override object ParseText(string text) {
            if (text.Trim().Length == 0) return null;
            decimal value = decimal.Parse(text, CultureInfo.CurrentCulture);
            return Properties.IsFloatValue ? value : decimal.Truncate(value);
        }
    }

    // Several lines of text.
    public class MemoEdit : TextEdit {
        public MemoEdit() {
            TextBox.Multiline = true;
            TextBox.ScrollBars = ScrollBars.Vertical;
        }
        public override string EditorTypeName {
            get { return "MemoEdit"; }
        }
        /// <summary>
        /// Only stored, with no effect on the height, whereas the library lets the memo grow to fit
        /// its text inside a layout control.
        /// </summary>
        public bool AutoSizeInLayoutControl { get; set; }
        public int SelectionStart {
            get { return TextBox.SelectionStart; }
            set { TextBox.SelectionStart = System.Math.Max(0, value); }
        }
        public int SelectionLength {
            get { return TextBox.SelectionLength; }
            set { TextBox.SelectionLength = value; }
        }
        public string SelectedText {
            get { return TextBox.SelectedText; }
            set { TextBox.SelectedText = value; }
        }
    }
}
