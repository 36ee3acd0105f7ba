/*
 * Exposes a web list box through the expression editor's selector interface, so the editor logic
 * can fill the list and read or set its selection.
 */
using System;
using DevExpress.Web.ASPxEditors;
using DevExpress.Data.ExpressionEditor;

namespace Fentania.Editors.Web.Expression {
    public class ASPxListBoxControlWrapper : ISelector{
        readonly ASPxListBox _listBox;

        public ASPxListBoxControlWrapper(ASPxListBox listBox) {
            _listBox = listBox;
        }
        /// <summary>
        /// Clears the list before adding. The caller's array is sorted in place, using the items'
        /// default comparison, in ascending or descending order; with any other sort order, items
        /// keep the order given.
        /// </summary>
        public void SetItemsSource(object[] items, DevExpress.Data.ColumnSortOrder sortOrder) {
            _listBox.Items.Clear();
            if (sortOrder == DevExpress.Data.ColumnSortOrder.Ascending)
                Array.Sort(items);
            if (sortOrder == DevExpress.Data.ColumnSortOrder.Descending) {
                Array.Sort(items);
                Array.Reverse(items);
            }
            _listBox.Items.AddRange(items);
        }

        public int ItemCount => _listBox.Items.Count;

        public object SelectedItem => _listBox.SelectedItem;

        public int SelectedIndex {
            get { return _listBox.SelectedIndex; }
            set { _listBox.SelectedIndex = value; }
        }
    }
}
