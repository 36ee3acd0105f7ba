// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    // Text shown by a label (Appearance options are kept; the label draws plainly).
    public class LabelControl : Label {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Only stored: the label's size does not follow it, whereas a DevExpress label sizes
        /// itself by this mode.
        /// </summary>
        public new LabelAutoSizeMode AutoSizeMode { get; set; }
        /// <summary>
        /// Only stored, and it hides Label's own BorderStyle, so no border is drawn; a DevExpress
        /// label draws its border by this style.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// Only stored: tags show as plain text, while a DevExpress label renders its HTML-like
        /// tags when this is true.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        // The tooltip shown over the label while ShowToolTips (the controller's settings are kept).
        private readonly ToolTip toolTipControl = new ToolTip();
        private string toolTip;
        private bool showToolTips = true;
        public bool ShowToolTips {
            get { return showToolTips; }
            set { showToolTips = value; toolTipControl.SetToolTip(this, value ? toolTip : null); }
        }
        public string ToolTip {
            get { return toolTip; }
            set { toolTip = value; toolTipControl.SetToolTip(this, showToolTips ? value : null); }
        }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        // The tool tip's window (one of its own on the display) goes with the label.
        protected override void Dispose(bool disposing) {
            if (disposing) toolTipControl.Dispose();
            base.Dispose(disposing);
        }
    }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    // A progress bar; Position is the value.
    public class ProgressBarControl : BaseEdit {
        private readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Fill };
        public ProgressBarControl() {
            Controls.Add(bar);
        }
        public override string EditorTypeName {
            get { return "ProgressBarControl"; }
        }
        public new RepositoryItemProgressBar Properties {
            get { return (RepositoryItemProgressBar)base.Properties; }
        }
        // The settings registered for EditorTypeName (a derived bar's own), else plain progress bar settings.
        protected override void CreateRepositoryItem() {
            fProperties = CreateRegisteredRepositoryItem() as RepositoryItemProgressBar ?? new RepositoryItemProgressBar();
        }
        public int Position {
            get { return EditValue == null ? 0 : Convert.ToInt32(EditValue); }
            set { EditValue = value; }
        }
        // Moves the position on by Properties.Step, up to the maximum.
        public void PerformStep() {
            Position = Math.Min(Properties.Maximum, Position + Properties.Step);
        }
        protected override void OnEditValueChanged() {
            bar.Minimum = Properties.Minimum;
            bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position));
            base.OnEditValueChanged();
        }
        // The text the bar shows: "42%" with PercentView, else the position.
        public string DisplayText {
            // Only computed: the WinForms bar inside draws no text, while a DevExpress progress
            // bar paints this title on itself when ShowTitle is set.
            get {
                if (!Properties.ShowTitle) return string.Empty;
                int range = Properties.Maximum - Properties.Minimum;
                return Properties.PercentView ? (range == 0 ? 0 : (Position - Properties.Minimum) * 100 / range) + "%" : Position.ToString();
            }
        }
    }

    // A list of items; the item's value is the item itself or its Value.
    public class ListBoxControl : ListBox {
        // Typing selects the item starting with the typed text (the list box does that by itself).
        public bool IncrementalSearch { get; set; }
        public object GetItemValue(int index) {
            object item = Items[index];
            return item is ListBoxItem ? ((ListBoxItem)item).Value : item;
        }
        public int ItemCount {
            get { return Items.Count; }
        }
        public new object DataSource {
            get { return base.DataSource; }
            set { base.DataSource = value; }
        }
    }
    public class ListBoxItem {
        public ListBoxItem(object value) {
            Value = value;
        }
        public object Value { get; set; }
        public override string ToString() {
            return Convert.ToString(Value);
        }
    }

    // A list of items with check boxes; ItemCheck follows each change of a box.
    public class CheckedListBoxControl : CheckedListBox {
        public CheckedListBoxControl() {
            CheckOnClick = true;
            base.ItemCheck += (s, e) => {
                if (updating) return;
                BeginInvokeCheck(e.Index, e.NewValue);
            };
        }
        private bool updating;
        private void BeginInvokeCheck(int index, CheckState state) {
            // ItemCheck of the .NET list comes before the state changes; the handlers see it after.
            if (IsHandleCreated) BeginInvoke(new Action(() => RaiseItemCheck(index, state)));
            else pending.Add(Tuple.Create(index, state));
        }
        private readonly List<Tuple<int, CheckState>> pending = new List<Tuple<int, CheckState>>();
        private void RaiseItemCheck(int index, CheckState state) {
            if (ItemCheck != null) ItemCheck(this, new Controls.ItemCheckEventArgs(index, state));
        }
        public new event Controls.ItemCheckEventHandler ItemCheck;
        public new CheckedListBoxItemCollection Items {
            get { return new CheckedListBoxItemCollection(this); }
        }
        public int ItemCount {
            get { return base.Items.Count; }
        }
        public object GetItemValue(int index) {
            object item = base.Items[index];
            return item is CheckedListBoxItem ? ((CheckedListBoxItem)item).Value : item;
        }
        public string GetItemText(int index) {
            return Convert.ToString(base.Items[index]);
        }
        public CheckState GetItemCheckState(int index) {
            return base.GetItemCheckState(index);
        }
        // Sets a box as the user would (ItemCheck follows).
        public new void SetItemCheckState(int index, CheckState state) {
            if (base.GetItemCheckState(index) == state) return;
            updating = true;
            try { base.SetItemCheckState(index, state); }
            finally { updating = false; }
            RaiseItemCheck(index, state);
        }
        public void SetItemChecked(int index, bool value) {
            SetItemCheckState(index, value ? CheckState.Checked : CheckState.Unchecked);
        }
        public void CheckAll() {
            for (int i = 0; i < ItemCount; i++) SetItemChecked(i, true);
        }
        public void UnCheckAll() {
            for (int i = 0; i < ItemCount; i++) SetItemChecked(i, false);
        }
        /// <summary>
        /// Only stored: no item images are drawn, unlike DevExpress, which shows each item's
        /// ImageIndex image from this list.
        /// </summary>
        public ImageList ImageList { get; set; }
        public int CheckedItemsCount {
            get { return base.CheckedIndices.Count; }
        }
        /// <summary>
        /// Only stored: item text is drawn plainly, while DevExpress renders HTML-like tags in the
        /// items when this is enabled.
        /// </summary>
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public ImageCollection HtmlImages { get; set; }
        public void SetItemValue(object value, int index) {
            CheckedListBoxItem item = base.Items[index] as CheckedListBoxItem;
            if (item != null) item.Value = value;
        }
        // Sizes of the list: item height, widest item, border.
        public ViewInfo.CheckedListBoxViewInfo GetViewInfo() {
            return new ViewInfo.CheckedListBoxViewInfo(this);
        }
    }
    public class CheckedListBoxItem {
        public CheckedListBoxItem() {
        }
        public CheckedListBoxItem(object value, string description) {
            Value = value;
            Description = description;
        }
        public CheckedListBoxItem(object value, string description, CheckState state) : this(value, description) {
            CheckState = state;
        }
        public CheckedListBoxItem(object value, bool isChecked) : this(value, null, isChecked ? CheckState.Checked : CheckState.Unchecked) {
        }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        /// <summary>
        /// Only stored: the user can still check the item in this stub, whereas DevExpress greys
        /// out a disabled item and keeps its box from changing.
        /// </summary>
        public bool Enabled { get; set; } = true;
        public int ImageIndex { get; set; } = -1;
        public override string ToString() {
            return Description ?? Convert.ToString(Value);
        }
    }
    // The items of a checked list (added with their check state).
    public class CheckedListBoxItemCollection : IEnumerable {
        private readonly CheckedListBoxControl owner;
        internal CheckedListBoxItemCollection(CheckedListBoxControl owner) {
            this.owner = owner;
        }
        public int Count {
            get { return ((CheckedListBox)owner).Items.Count; }
        }
        public CheckedListBoxItem this[int index] {
            get { return ((CheckedListBox)owner).Items[index] as CheckedListBoxItem; }
        }
        public int Add(CheckedListBoxItem item) {
            return ((CheckedListBox)owner).Items.Add(item, item.CheckState);
        }
        public void Add(object value, string description, CheckState state, bool enabled) {
            Add(new CheckedListBoxItem(value, description, state) { Enabled = enabled });
        }
        public void Add(object value, string description) {
            Add(new CheckedListBoxItem(value, description));
        }
        public void Clear() {
            ((CheckedListBox)owner).Items.Clear();
        }
        public void BeginUpdate() {
            owner.BeginUpdate();
        }
        public void EndUpdate() {
            owner.EndUpdate();
        }
        public IEnumerator GetEnumerator() {
            return ((CheckedListBox)owner).Items.GetEnumerator();
        }
        public List<object> GetCheckedValues() {
            return ((CheckedListBox)owner).CheckedItems.Cast<object>().Select(i => i is CheckedListBoxItem ? ((CheckedListBoxItem)i).Value : i).ToList();
        }
        public int IndexOf(object value) {
            for (int i = 0; i < Count; i++) if (Equals(owner.GetItemValue(i), value)) return i;
            return -1;
        }
    }
}
namespace DevExpress.XtraEditors.Controls {
    public class ItemCheckEventArgs : EventArgs {
        public ItemCheckEventArgs(int index, CheckState state) {
            Index = index;
            State = state;
        }
        public int Index { get; private set; }
        public CheckState State { get; private set; }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);
    public class CustomDisplayTextEventArgs : EventArgs {
        public CustomDisplayTextEventArgs(object value, string displayText) {
            Value = value;
            DisplayText = displayText;
        }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
    public class ConvertEditValueEventArgs : EventArgs {
        public ConvertEditValueEventArgs(object value) {
            Value = value;
        }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);
}
namespace DevExpress.XtraEditors.Repository {
    public class RepositoryItemProgressBar : RepositoryItem {
        public override string EditorTypeName {
            get { return "ProgressBarControl"; }
        }
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; }
    }
}
