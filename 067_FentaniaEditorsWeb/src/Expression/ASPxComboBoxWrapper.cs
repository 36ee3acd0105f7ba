/*
 * Adapts an ASPxComboBox to ISelector. SetItemsSource fills the box, and SelectedItem turns the
 * chosen entry back into the original object.
 */
namespace Fentania.Editors.Web.Expression {
    using System.Linq;
    using DevExpress.Data;
    using DevExpress.Data.ExpressionEditor;
    using DevExpress.Web.ASPxEditors;

    public class ASPxComboBoxWrapper : ISelector {
        private readonly ASPxComboBox _comboBox;
        private object[] _itemsCache;

        public ASPxComboBoxWrapper(ASPxComboBox comboBox) {
            _comboBox = comboBox;
        }

        public void SetItemsSource(object[] items, ColumnSortOrder sortOrder) {
            // The cache refers to the same array that is then sorted in place, so the caller's
            // array is reordered too.
            _itemsCache = items;
            _comboBox.Items.Clear();
            if (sortOrder == ColumnSortOrder.Ascending) {
                System.Array.Sort(items);
            }
            // Descending is an ascending sort followed by a reverse; any other order leaves the
            // items as given.
            if (sortOrder == ColumnSortOrder.Descending) {
                System.Array.Sort(items);
                System.Array.Reverse(items);
            }
            _comboBox.Items.AddRange(items);
        }

        public int ItemCount {
            get { return _comboBox.Items.Count; }
        }

        public object SelectedItem {
            get {
                if (_comboBox.SelectedItem == null) {
                    return null;
                }
                // Returns the first cached item whose ToString equals the selected value, or null
                // if none matches.
                return _itemsCache.FirstOrDefault(x => Equals(x.ToString(), _comboBox.SelectedItem.Value));
            }
        }

        public int SelectedIndex {
            get { return _comboBox.SelectedIndex; }
            set { _comboBox.SelectedIndex = value; }
        }
    }
}
