// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    // A drop-down of check boxes (the popup is a list of the item's Items); the value is the
    // checked values joined by the separator, or, for flags, their combination.
    public class CheckedComboBoxEdit : ButtonEdit {
        private CheckedListBoxControl listBox;
        private PopupContainerControl popupControl;
        private ToolStripDropDown dropDown;

        public CheckedComboBoxEdit() {
            TextBox.ReadOnly = true;
        }
        public override string EditorTypeName {
            get { return "CheckedComboBoxEdit"; }
        }
        public new RepositoryItemCheckedComboBoxEdit Properties {
            get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; }
        }
        // The settings registered for EditorTypeName (a derived editor's own), else plain ones.
        protected override void CreateRepositoryItem() {
            fProperties = CreateRegisteredRepositoryItem() as RepositoryItemCheckedComboBoxEdit ?? new RepositoryItemCheckedComboBoxEdit();
        }
        protected override void OnPropertiesChanged() {
            if (!Properties.Buttons.Any(b => b.Kind == ButtonPredefines.Combo)) Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            base.OnPropertiesChanged();
            TextBox.ReadOnly = true;
            Properties.ButtonClick += (s, e) => { if (e.Button.Kind == ButtonPredefines.Combo) ShowPopup(); };
        }
        // Makes the popup's list (the private listBox) in a popup container control.
        protected virtual PopupContainerControl CreatePopupCheckListControl() {
            listBox = new CheckedListBoxControl { Dock = DockStyle.Fill };
            // The popup is always 150 pixels high and DropDownRows is not read, whereas the
            // library sizes the list by that row count.
            popupControl = new PopupContainerControl { Size = new Size(Math.Max(Width, 150), 150) };
            popupControl.Controls.Add(listBox);
            return popupControl;
        }
        public void ShowPopup() {
            if (Properties.ReadOnly) return;
            if (popupControl == null) CreatePopupCheckListControl();
            listBox.Items.Clear();
            if (Properties.SelectAllItemVisible) listBox.Items.Add(new CheckedListBoxItem(null, Properties.SelectAllItemCaption));
            foreach (CheckedListBoxItem item in Properties.Items) listBox.Items.Add(new CheckedListBoxItem(item.Value, item.Description, IsChecked(item.Value) ? CheckState.Checked : CheckState.Unchecked));
            dropDown = new ToolStripDropDown();
            dropDown.Items.Add(new ToolStripControlHost(popupControl) { AutoSize = false, Size = popupControl.Size });
            // However the drop-down closes, the checked values are taken, whereas the library's
            // popup has OK and Cancel buttons and Cancel keeps the old value.
            dropDown.Closed += delegate { ClosePopup(); };
            popupControl.Visible = true;
            dropDown.Show(this, 0, Height);
        }
        // Takes the checked values of the popup as the value.
        public void ClosePopup() {
            if (listBox == null) return;
            object[] values = Enumerable.Range(Properties.SelectAllItemVisible ? 1 : 0, Math.Max(0, listBox.ItemCount - (Properties.SelectAllItemVisible ? 1 : 0)))
                .Where(i => listBox.GetItemCheckState(i) == CheckState.Checked).Select(listBox.GetItemValue).ToArray();
            EditValue = Properties.CombineValues(values);
            popupControl.Visible = false;
            if (dropDown != null && dropDown.Visible) dropDown.Close();
        }
        private bool IsChecked(object value) {
            if (EditValue == null || value == null) return false;
            if (EditValue is Enum && value is Enum) {
                long flags = Convert.ToInt64(EditValue), bit = Convert.ToInt64(value);
                return bit != 0 && (flags & bit) == bit;
            }
            return Convert.ToString(EditValue).Split(Properties.SeparatorChar).Select(s => s.Trim()).Contains(Convert.ToString(value));
        }
        protected override string FormatValue(object value) {
            return Properties.GetDisplayText(Properties.DisplayFormat, value);
        }
        protected override object ParseText(string text) {
            ConvertEditValueEventArgs args = new ConvertEditValueEventArgs(text);
            Properties.RaiseParseEditValue(this, args);
            return args.Handled ? EditValue : args.Value;
        }
    }
}
namespace DevExpress.XtraEditors.Repository {
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit {
        public override string EditorTypeName {
            get { return "CheckedComboBoxEdit"; }
        }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public bool SelectAllItemVisible { get; set; } = true;
        public string SelectAllItemCaption { get; set; } = "(Select All)";
        public char SeparatorChar { get; set; } = ',';
        public string NullText { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public int DropDownRows { get; set; } = 7;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler ParseEditValue;
        internal void RaiseParseEditValue(object sender, ConvertEditValueEventArgs e) {
            if (ParseEditValue != null) ParseEditValue(sender, e);
        }
        // The text of a value: the descriptions of its checked items, joined by the separator.
        public virtual string GetDisplayText(FormatInfo format, object editValue) {
            // The text is the value's own string (or NullText), not the checked items'
            // descriptions the library shows, unless a CustomDisplayText handler replaces it.
            CustomDisplayTextEventArgs args = new CustomDisplayTextEventArgs(editValue, IsNullValue(editValue) ? NullText : Convert.ToString(editValue));
            RaiseCustomDisplayText(args);
            return args.DisplayText;
        }
        protected virtual void RaiseCustomDisplayText(CustomDisplayTextEventArgs e) {
            if (CustomDisplayText != null) CustomDisplayText(OwnerEdit, e);
        }
        protected virtual bool IsNullValue(object editValue) {
            return editValue == null || editValue is DBNull;
        }
        protected string GetNullEditText() {
            return string.Empty;
        }
        // Flags of one enum are combined; other values are joined as text.
        internal object CombineValues(object[] values) {
            if (values.Length > 0 && values.All(v => v is Enum) && values.Select(v => v.GetType()).Distinct().Count() == 1)
                return Enum.ToObject(values[0].GetType(), values.Aggregate(0L, (a, v) => a | Convert.ToInt64(v)));
            return string.Join(SeparatorChar + " ", values.Select(v => Convert.ToString(v)));
        }
    }
    // The items of a checked drop-down.
    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem> {
        public void Add(object value, string description, System.Windows.Forms.CheckState state, bool enabled) {
            Add(new CheckedListBoxItem(value, description, state) { Enabled = enabled });
        }
    }
}
namespace DevExpress.XtraEditors {
    // Asks an editor's settings for the display text of a value.
    public interface IDisplayTextEvaluatorOwner {
    }
}
namespace DevExpress.XtraEditors.ViewInfo {
    // The sizes a checked list's layout takes.
    public class CheckedListBoxViewInfo : BaseEditViewInfo {
        internal CheckedListBoxViewInfo(CheckedListBoxControl control) {
            ItemHeight = control.ItemHeight;
            using (Graphics graphics = control.CreateGraphics())
                BestColumnWidth = Enumerable.Range(0, control.ItemCount).Select(i => (int)graphics.MeasureString(control.GetItemText(i), control.Font).Width + 20).DefaultIfEmpty(50).Max();
        }
        public int ItemHeight { get; private set; }
        public int BestColumnWidth { get; private set; }
        public GraphicsInfo GInfo { get; } = new GraphicsInfo();
        public BorderPainter BorderPainter { get; } = new BorderPainter();
    }
}
namespace DevExpress.Utils.Drawing {
    public class GraphicsCache {
    }
    public class GraphicsInfo {
        public GraphicsCache Cache { get; } = new GraphicsCache();
        /// <summary>
        /// Nothing is kept in this stub, whereas the library attaches the Graphics to the Cache
        /// until ReleaseGraphics.
        /// </summary>
        public void AddGraphics(Graphics graphics) {
        }
        public void ReleaseGraphics() {
        }
    }
    public class BorderObjectInfoArgs {
        public BorderObjectInfoArgs(GraphicsCache cache, Rectangle bounds, object appearance) {
            // The cache and appearance are dropped and only Bounds is kept, whereas the library's
            // arguments carry them too.
            Bounds = bounds;
        }
        public Rectangle Bounds { get; private set; }
    }
    // The bounds a client rectangle takes with a 2-pixel border.
    public class BorderPainter {
        public Rectangle CalcBoundsByClientRectangle(BorderObjectInfoArgs e) {
            Rectangle r = e.Bounds;
            r.Inflate(2, 2);
            return r;
        }
    }
}
