// Stand-in for the DevExpress framework, which is not available here.
using System.Linq;
using DevExpress.Data;
using DevExpress.Data.ExpressionEditor;

namespace DevExpress.XtraEditors.Design {
    // The expression editor logic's view of a list box: its items (sorted when asked) and selection.
    public class ListBoxControlWrappper : ISelector {
        private readonly ListBoxControl listBox;
        public ListBoxControlWrappper(ListBoxControl listBox) {
            this.listBox = listBox;
        }
        public void SetItemsSource(object[] items, ColumnSortOrder sortOrder) {
            listBox.Items.Clear();
            listBox.Items.AddRange(Sort(items, sortOrder));
        }
        internal static object[] Sort(object[] items, ColumnSortOrder sortOrder) {
            if (sortOrder == ColumnSortOrder.Ascending) return items.OrderBy(i => System.Convert.ToString(i)).ToArray();
            if (sortOrder == ColumnSortOrder.Descending) return items.OrderByDescending(i => System.Convert.ToString(i)).ToArray();
            return items;
        }
        public int ItemCount {
            get { return listBox.Items.Count; }
        }
        public object SelectedItem {
            get { return listBox.SelectedItem; }
        }
        public int SelectedIndex {
            get { return listBox.SelectedIndex; }
            set { listBox.SelectedIndex = value; }
        }
    }
    // ... of a combo box.
    public class ComboBoxEditWrappper : ISelector {
        private readonly ComboBoxEdit comboBox;
        public ComboBoxEditWrappper(ComboBoxEdit comboBox) {
            this.comboBox = comboBox;
        }
        public void SetItemsSource(object[] items, ColumnSortOrder sortOrder) {
            comboBox.Items.Clear();
            comboBox.Items.AddRange(ListBoxControlWrappper.Sort(items, sortOrder));
        }
        public int ItemCount {
            get { return comboBox.Items.Count; }
        }
        public object SelectedItem {
            get { return comboBox.SelectedItem; }
        }
        public int SelectedIndex {
            get { return comboBox.SelectedIndex; }
            set { comboBox.SelectedIndex = value; }
        }
    }
    // ... of a memo: its text and selection.
    public class MemoEditWrapper : IMemoEdit {
        private readonly MemoEdit memo;
        public MemoEditWrapper(MemoEdit memo) {
            this.memo = memo;
        }
        public void Focus() {
            memo.Focus();
        }
        public int GetLineLength(int lineIndex) {
            string[] lines = memo.Text.Split('\n');
            return lineIndex >= 0 && lineIndex < lines.Length ? lines[lineIndex].TrimEnd('\r').Length : 0;
        }
        public void Paste(string text) {
            memo.SelectedText = text;
        }
        public string SelectedText {
            get { return memo.SelectedText; }
        }
        public int SelectionLength {
            get { return memo.SelectionLength; }
            set { memo.SelectionLength = value; }
        }
        public int SelectionStart {
            get { return memo.SelectionStart; }
            set { memo.SelectionStart = value; }
        }
        public string Text {
            get { return memo.Text; }
            set { memo.Text = value; }
        }
    }
}
