/*
 * Edits an enum property in one of three forms chosen by the model: a plain enum drop-down, a
 * check combo box, or a checked list for flags enums. The constructor reads the model extensions,
 * forces the plain form when the enum lacks the Flags attribute, and binds to EditValue for every
 * form except the checked list. CreateControlCore builds the control, and OnControlCreated hooks
 * EditValueChanged and fills the repository item for the bound forms. The checked list is kept in
 * step by hand: ReadValueCore copies the bits of PropertyValue into item check states, and
 * checkListControl_ItemCheck folds each click back into PropertyValue. An optional all-items entry
 * at index 0 is checked by ReadValueCore when every other item is checked.
 */
namespace Fentania.Editors.Win {
    using System;
    using System.Linq;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.ExpressApp;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.ExpressApp.Model;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.ExpressApp.Win.Editors;
    using DevExpress.ExpressApp.Utils;
 

    
    public class WinEnumPropertyEditor : WinPropertyEditor,IInplaceEditSupport {
       
        /// <summary>
        /// Caption of the all-items entry; the constructor replaces it with the localized
        /// AllItemsName value when the model enables that entry and the value is not null.
        /// </summary>
        string _allItemsName = "All";
        EnumDescriptor _enumDescriptor;
        /// <summary>
        /// Zero value of the enum, set by SetupRepositoryItem for the check combo form; while it is
        /// null, checkedEdit_ParseEditValue leaves empty text alone.
        /// </summary>
        object _noneValue;
        CheckComboBoxEdit _comboBoxControl;
        /// <summary>
        /// These three fields are all the same model node cast to different extension interfaces,
        /// so the constructor throws InvalidCastException if the node lacks any of them.
        /// </summary>
        Fentania.Editors.Model.IModelEditorTypeExtension _editorTypeModelExtension;
        DevExpress.XtraEditors.CheckedListBoxControl _checkListControl;
        /// <summary>
        /// Holds the images that the checked list captions reference through &lt;image=name&gt;
        /// tags.
        /// </summary>
        DevExpress.Utils.ImageCollection _imgCollection;
        Fentania.Editors.Model.IModelColumnExtension _columnCount;
        Fentania.Editors.Model.IModelSelectAllExtension _itemInclude;
        public WinEnumPropertyEditor(Type objectType, DevExpress.ExpressApp.Model.IModelMemberViewItem info)
            : base(objectType, info) {
                IModelLocalizationGroup _allItemCaption = (IModelLocalizationGroup)DevExpress.ExpressApp.Utils.CaptionHelper.ApplicationModel.Localization.GetNode("Captions");
                // Adding the node when it is absent lets the cast and lookup below always find an
                // AllItemsName item.
                if (_allItemCaption.GetNode("AllItemsName") == null) {
                    _allItemCaption.AddNode<IModelLocalizationItem>("AllItemsName");
                };  
                _enumDescriptor = new DevExpress.ExpressApp.Utils.EnumDescriptor(MemberInfo.MemberType);
                _editorTypeModelExtension = (Fentania.Editors.Model.IModelEditorTypeExtension)info;
                _columnCount = (Fentania.Editors.Model.IModelColumnExtension)info;
                _itemInclude = (Fentania.Editors.Model.IModelSelectAllExtension)info;
                if (_itemInclude.AllItemsInclude == true) {
                    IModelLocalizationItem _newAllItemsName = (IModelLocalizationItem)_allItemCaption.GetNode("AllItemsName");
                    if (_newAllItemsName.Value!=null) {
                        _allItemsName = _newAllItemsName.Value; 
                    }
                }
                // A non-flags enum cannot hold combined values, so EnumViewType is overwritten in
                // the model with EnumEdit, whatever was configured.
                if (TypeHasFlagsAttribute() == false) {
                    _editorTypeModelExtension.EnumViewType = Fentania.Editors.Model.enumViewType.EnumEdit;
                }
                // The checked list has no single EditValue, so it keeps the default binding
                // property and is synchronized by ReadValueCore and the ItemCheck handler instead.
                if (_editorTypeModelExtension.EnumViewType != Fentania.Editors.Model.enumViewType.CheckedList) {
                    ControlBindingProperty = "EditValue";
                }
            
        }
        protected override void OnControlCreated() {
            // BaseControl casts to BaseEdit, so it is only touched for the bound forms; the
            // checked list is wired through ItemCheck in ReadValueCore.
            if (_editorTypeModelExtension.EnumViewType != Fentania.Editors.Model.enumViewType.CheckedList ) {
                BaseControl.EditValueChanged+=new EventHandler(Editor_EditValueChanged);
                SetupRepositoryItem(this.BaseControl.Properties);
            }
            base.OnControlCreated();
        }
        public new BaseEdit BaseControl {
            get {return (BaseEdit)Control;}
        }
        bool TypeHasFlagsAttribute() {
            // Inherited attributes are included; the result decides the form in the constructor,
            // CreateControlCore and SetupRepositoryItem.
            return (GetUnderlyingType().GetCustomAttributes(typeof(FlagsAttribute), true).Length > 0);
        }
        protected override object CreateControlCore() {
            // Only flags enums get a check combo or checked list; every other case falls through
            // to an EnumEdit that refuses null input and shows the descriptor's caption for null.
            if (TypeHasFlagsAttribute() == true) {
                if (_editorTypeModelExtension.EnumViewType == Fentania.Editors.Model.enumViewType.DxChecked) {
                    this._comboBoxControl = new CheckComboBoxEdit();
                    // ColumnsCount is raised to at least 1 and written back to the model; with one
                    // column Multicolumn is turned off.
                    if (_columnCount.ColumnsCount < 1) {
                        _columnCount.ColumnsCount = 1;
                    }
                    if (_columnCount.ColumnsCount == 1) {
                        _comboBoxControl.Multicolumn = false;
                    }
                    _comboBoxControl.ItemInclude = _itemInclude.AllItemsInclude;
                    return _comboBoxControl;
                }
                if (_editorTypeModelExtension.EnumViewType == Fentania.Editors.Model.enumViewType.CheckedList) {
                    _checkListControl = new DevExpress.XtraEditors.CheckedListBoxControl();
                    _imgCollection = new DevExpress.Utils.ImageCollection();
                    System.Drawing.Image image;
                    // i counts the entries added so far and names each value image "{i}.*",
                    // keeping image names aligned with item positions.
                    int i = 0;
                    {
                        _checkListControl.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
                        _checkListControl.HtmlImages = _imgCollection;
                        string caption;
                        // The all-items entry is added first, at index 0, with its caption as a
                        // placeholder value; after the loop its value becomes the union of all
                        // flags.
                        if (_itemInclude.AllItemsInclude == true) {
                            DevExpress.ExpressApp.Utils.ImageInfo _allItemsImage = ImageLoader.Instance.GetImageInfo("AllItems");
                            image = _allItemsImage.Image;
                            if (image != null) {
                                _imgCollection.AddImage(image, "All.*");
                                _checkListControl.Items.Add(_allItemsName, "<image=" + _imgCollection.Images.InnerImages[i].Name + ">   " + _allItemsName, CheckState.Unchecked, true);
                            }
                            else {
                                _checkListControl.Items.Add(_allItemsName, _allItemsName, CheckState.Unchecked, true);
                            }
                            i++;
                        }
                        // Collects the union of the non-zero enum values, later stored as the
                        // all-items entry's value.
                        int val = 0;

                        int indexIcon;
                        foreach (object enumValue in _enumDescriptor.Values) {
                            // Zero is skipped, so the none value never appears as an item; the
                            // (int) unboxing works only for enums whose underlying type is int.
                            if ((enumValue != null) && ((int)enumValue != 0)) {
                                DevExpress.ExpressApp.Utils.ImageInfo imageByValue = ImageLoader.Instance.GetEnumValueImageInfo(enumValue);
                                image = imageByValue.Image ?? ImageLoader.Instance.GetImageInfo("default").Image;
                                _imgCollection.AddImage(image, $"{i}.*");

                                // The image just added is the last in the collection, so Count - 1
                                // indexes it for the caption tag.
                                indexIcon = _imgCollection.Images.Count;
                                if (image != null) {
                                    caption = "<image=" + _imgCollection.Images.InnerImages[indexIcon - 1].Name + ">   " + _enumDescriptor.GetCaption(enumValue);
                                }
                                else {
                                    caption = _enumDescriptor.GetCaption(enumValue);
                                }
                                _checkListControl.Items.Add(enumValue, caption, CheckState.Unchecked, true);
                                i++;
                                // A value is added only when none of its bits are already present,
                                // so the sum equals the bitwise OR; for values 1, 2, 3 this gives
                                // 1 + 2 = 3, and 3 is skipped because it overlaps.
                                if ((val & (int)enumValue) == 0) {
                                    val += (int)enumValue;
                                }
                            }
                        }
                        // Height fits every row for the column count; MaximumSize carries only
                        // that height, and its zero width leaves width unbounded, while
                        // MinimumSize adds the width of the needed columns.
                        Size size = new Size() { Height = CalculateHeight(_columnCount.ColumnsCount) };
                        _checkListControl.MaximumSize = size;
                        size.Width = CalculateWidth(_columnCount.ColumnsCount);
                        _checkListControl.MinimumSize = size;
                       
                        _checkListControl.MultiColumn = true;
                        _checkListControl.HorizontalScrollbar = false;
                        _checkListControl.CheckOnClick = true;
                        if (_itemInclude.AllItemsInclude == true) {
                            this._checkListControl.SetItemValue(val, 0);
                        }
                        return _checkListControl;
                    }
                }
            }
            EnumEdit _resultEdit = new EnumEdit(MemberInfo.MemberType);
            _resultEdit.Properties.SmallImages = null;
            _resultEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            _resultEdit.Properties.NullText = _enumDescriptor.GetCaption(null);
            return _resultEdit;
        }
        /// <summary>
        /// Divides ItemCount by the row count, rounding up, to get the columns actually used, then
        /// multiplies by the best column width and adds the border; 7 items with ColumnsCount 3
        /// give 3 rows and 3 columns.
        /// </summary>
        private int CalculateWidth(int count) {
            DevExpress.XtraEditors.ViewInfo.CheckedListBoxViewInfo _vInfo = _checkListControl.GetViewInfo() as DevExpress.XtraEditors.ViewInfo.CheckedListBoxViewInfo;
            int _peakColumn;
            _peakColumn = _checkListControl.ItemCount / (CalculateRows(count));
            if ((_checkListControl.ItemCount) % (CalculateRows(count)) != 0) {
                _peakColumn++;
            }
            return _vInfo.BestColumnWidth * _peakColumn + CalcBorder(_vInfo);

        }
        /// <summary>
        /// Row count times item height, plus the border measured by CalcBorder.
        /// </summary>
        private int CalculateHeight(int count) {
            DevExpress.XtraEditors.ViewInfo.CheckedListBoxViewInfo _vInfo = _checkListControl.GetViewInfo() as DevExpress.XtraEditors.ViewInfo.CheckedListBoxViewInfo;
            int rows = CalculateRows(count);
            return _vInfo.ItemHeight * rows + CalcBorder(_vInfo);
        }
        /// <summary>
        /// One column puts every item in a single column. More columns than items are clamped to
        /// the item count in the model, and a count below 1 is treated as 2. Rows are then items
        /// divided by columns, rounded up; 5 items with ColumnsCount 8 are clamped to 5 columns,
        /// giving 1 row.
        /// </summary>
        private int CalculateRows(int count) {
            if (count == 1) {
                return _checkListControl.ItemCount;
            }
            else {
                if (count > 1) {
                    int itemsCount = _checkListControl.ItemCount;
                    if (_columnCount.ColumnsCount > itemsCount) {
                        _columnCount.ColumnsCount = (byte)itemsCount;
                        count = _columnCount.ColumnsCount;
                    }
                }
                else {
                    count = 2;
                }
            }
            return NumberRow(count, _checkListControl.ItemCount);
        }
        /// <summary>
        /// Asks the border painter for the bounds around a 300 by 300 client area and subtracts
        /// 300, giving the border's total vertical thickness; this value is also added to the
        /// width. Graphics are acquired for the measurement and released in finally.
        /// </summary>
        private int CalcBorder(DevExpress.XtraEditors.ViewInfo.CheckedListBoxViewInfo vInfo) {
            int h = 0;
            int w = 300;
            vInfo.GInfo.AddGraphics(null);
            try {
                h = vInfo.BorderPainter.CalcBoundsByClientRectangle(new DevExpress.Utils.Drawing.BorderObjectInfoArgs(vInfo.GInfo.Cache, new Rectangle(0, 0, w, w), null)).Height;
            }
            finally {
                vInfo.GInfo.ReleaseGraphics();
            }
            return h - w;
        }
        /// <summary>
        /// Only the checked list is handled here; the bound forms use the base data binding.
        /// </summary>
        protected override void ReadValueCore() {
            if (_editorTypeModelExtension.EnumViewType != Fentania.Editors.Model.enumViewType.CheckedList) {
                base.ReadValueCore();
            }
            else {
                object value = PropertyValue;
                // A null property reads as the zero value, so every item ends up unchecked.
                if (value == null) {
                    value = GetNoneValue();
                }
                // j follows each item's list index, starting past the all-items entry, because the
                // loop uses the same order and skip rule as CreateControlCore.
                int j = 0;
                if (_itemInclude.AllItemsInclude == true) {
                    j = 1;
                }
                // ItemCheck is detached while check states are set, so these changes do not run
                // checkListControl_ItemCheck and rewrite PropertyValue.
                _checkListControl.ItemCheck -= new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(checkListControl_ItemCheck);
                _checkListControl.BeginUpdate();
                foreach(object enumItem in _enumDescriptor.Values){
                    if ((enumItem != null) && (value != null) && ((int)enumItem != 0)) {
                        int valueC;
                        // An item is checked only when all of its bits are set; for value 3 with
                        // items 1, 2 and 4, items 1 and 2 are checked and 4 is unchecked, and an
                        // item 6 overlaps only partly and is unchecked.
                        if ((((int)enumItem) & ((int)value)) != 0) {
                            if ((int)enumItem == ((int)enumItem & (int)value)) {
                                if (_checkListControl.GetItemCheckState(j) == CheckState.Unchecked) {
                                    _checkListControl.SetItemCheckState(j, CheckState.Checked);
                                }
                            }
                            else {
                                if (_checkListControl.GetItemCheckState(j) == CheckState.Checked) {
                                    valueC = (int)PropertyValue;
                                    _checkListControl.SetItemCheckState(j, CheckState.Unchecked);
                                    PropertyValue = Enum.ToObject(GetUnderlyingType(), valueC);
                                }
                            }
                        }
                        else {
                            if (_checkListControl.GetItemCheckState(j) == CheckState.Checked) {
                                _checkListControl.SetItemCheckState(j, CheckState.Unchecked);
                            }
                        }
                        j++;
                    }
                }
                // The all-items entry is cleared first and then checked again only when every
                // other item is checked.
                if (_itemInclude.AllItemsInclude == true) {
                    _checkListControl.SetItemCheckState(0, CheckState.Unchecked);
                }
                if (_checkListControl.CheckedItemsCount == (_checkListControl.ItemCount - 1) && _itemInclude.AllItemsInclude == true) {
                    _checkListControl.SetItemCheckState(0, CheckState.Checked);
                }
                _checkListControl.EndUpdate();
                _checkListControl.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(checkListControl_ItemCheck);
            }
        }
        /// <summary>
        /// Runs after one item's state changes; e.Index is that item and e.State its new state,
        /// while SelectedIndex being 0 marks a click on the all-items entry.
        /// </summary>
        private void checkListControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e) {
            _checkListControl.BeginUpdate();
            
            // Unchecking the all-items entry while every other item is checked clears the value to
            // zero and re-reads it, which unchecks everything.
            if (_itemInclude.AllItemsInclude == true) {
                if ((_checkListControl.SelectedIndex == 0) && (_checkListControl.GetItemCheckState(0) == CheckState.Unchecked) && (_checkListControl.CheckedItemsCount == (_checkListControl.ItemCount - 1))) {
                    PropertyValue = Enum.ToObject(GetUnderlyingType(), 0);
                    ReadValueCore();
                }
                else {
                    if ((_checkListControl.SelectedIndex == 0) && (_checkListControl.GetItemCheckState(0) == CheckState.Checked)) {
                        // With one item unchecked and the click reporting Unchecked, only the
                        // all-items entry is cleared; otherwise PropertyValue becomes the union
                        // stored as entry 0's value.
                        if (((_checkListControl.CheckedItemsCount == (_checkListControl.ItemCount - 1)) && (e.State == CheckState.Unchecked)) == true) {
                            _checkListControl.SetItemCheckState(0, CheckState.Unchecked);
                        }
                        else {
                            PropertyValue = Enum.ToObject(GetUnderlyingType(), _checkListControl.GetItemValue(0));
                        }
                    }
                }
                // After a click on an ordinary item, or on entry 0 when all or none are checked,
                // entry 0 is cleared if it is still checked while some item is not.
                if (((e.Index == 0) && ((_checkListControl.CheckedItemsCount == _checkListControl.ItemCount) || (_checkListControl.CheckedItemsCount == 0)) && (_checkListControl.SelectedIndex == 0)) || ((e.Index != 0) && (_checkListControl.SelectedIndex != 0))) {
                    if ((_checkListControl.CheckedItemsCount < _checkListControl.ItemCount) && (_checkListControl.GetItemCheckState(0) == CheckState.Checked)) {
                        _checkListControl.SetItemCheckState(0, CheckState.Unchecked);
                    }
                }
            }
            // With nothing checked, the property gets the enum's zero value.
            if (_checkListControl.CheckedItemsCount == 0) {
                PropertyValue = (Enum)(GetNoneValue());
            }
            else {
                // Bit arithmetic runs only for clicks on real enum items; entry 0 holds the union
                // and was handled above.
                if ((e.Index != 0 && _itemInclude.AllItemsInclude == true) || (_itemInclude.AllItemsInclude == false)) {
                    object tmpValue = null;
                    if (e.State == CheckState.Checked) {
                        // Checking ORs the item's bits in unless all of them are already set;
                        // value 1 plus item 4 gives 5.
                        if (this.PropertyValue == null || ((int)(this.PropertyValue) & ((int)_checkListControl.GetItemValue(e.Index))) != (int)_checkListControl.GetItemValue(e.Index)) {
                            if (this.PropertyValue == null) {
                                tmpValue = (int)_checkListControl.GetItemValue(e.Index);
                            }
                            else {
                                tmpValue = (int)this.PropertyValue | (int)_checkListControl.GetItemValue(e.Index);
                            }
                            this.PropertyValue = Enum.ToObject(GetUnderlyingType(), tmpValue);
                        }
                    }
                    else {
                        // Unchecking subtracts the item's value only when all its bits are set,
                        // which clears exactly those bits; 5 minus item 4 gives 1.
                        if (this.PropertyValue != null && (((int)this.PropertyValue & (int)_checkListControl.GetItemValue(e.Index)) == (int)_checkListControl.GetItemValue(e.Index))) {
                            tmpValue = (int)this.PropertyValue - (int)(_checkListControl.GetItemValue(e.Index));
                            if (((int)tmpValue & (int)(_checkListControl.GetItemValue(e.Index))) != 0) {
                                tmpValue = (int)this.PropertyValue - (int)(_checkListControl.GetItemValue(e.Index));
                            }
                            this.PropertyValue = Enum.ToObject(GetUnderlyingType(), tmpValue);
                        }
                    }
                }
                // Once every other item is checked, the all-items entry is checked as well.
                if (_checkListControl.CheckedItemsCount == (_checkListControl.ItemCount - 1) && (_checkListControl.GetItemCheckState(0) == CheckState.Unchecked) && _itemInclude.AllItemsInclude == true) {
                    _checkListControl.SetItemCheckState(0, CheckState.Checked);
                }
            }
            _checkListControl.EndUpdate();
        }

 
        /// <summary>
        /// Builds the in-place repository item for the current form and fills it like the
        /// standalone control; for the checked list no item is created, so null is returned
        /// unfilled.
        /// </summary>
        RepositoryItem IInplaceEditSupport.CreateRepositoryItem() {
            RepositoryItem repositoryItem = CreateRepositoryItem();
            if (repositoryItem != null) {
                SetupRepositoryItem(repositoryItem);
            }
            return repositoryItem;
        }
        protected override void Dispose(bool disposing) {
            // base.Dispose runs in finally, so it runs even if detaching the handler throws.
            try {
                if (disposing) {
                    if (this.Control is BaseEdit) {
                        BaseControl.EditValueChanged-=new EventHandler(Editor_EditValueChanged);
                    }
                }
            }
            finally { base.Dispose(disposing); }
        }
        void Editor_EditValueChanged(object sender, EventArgs e) {
            // Forwards a change only when it is not caused by ReadValueCore (inReadValue), the
            // control reports a modification, and the control has a data binding.
            if(!inReadValue && BaseControl.IsModified && this.Control.DataBindings.Count > 0)
                OnControlValueChanged();
        }
        protected RepositoryItem CreateRepositoryItem() {
            // DxChecked gets a check combo item and EnumEdit an enum item; any other form reaches
            // CreateBaseRepositoryItem and gets null.
            if (_editorTypeModelExtension.EnumViewType == Fentania.Editors.Model.enumViewType.DxChecked) {
                return new RepositoryItemCheckComboBoxEdit();
            }
            else {
                if (_editorTypeModelExtension.EnumViewType == Fentania.Editors.Model.enumViewType.EnumEdit) {
                        return new RepositoryItemEnumEdit();
                }
            }
            return CreateBaseRepositoryItem();
        }
        protected RepositoryItem CreateBaseRepositoryItem() {
            return null;
        }
        /// <summary>
        /// The item must be the repository type created for the current form, or the cast throws;
        /// the DxChecked branch fills it only for flags enums.
        /// </summary>
        protected void SetupRepositoryItem(RepositoryItem item) {
            if (_editorTypeModelExtension.EnumViewType == Fentania.Editors.Model.enumViewType.EnumEdit) {
                RepositoryItemEnumEdit rei = (RepositoryItemEnumEdit)item;
                // Every descriptor value is added, with the descriptor's caption as the display
                // text.
                foreach (object value in _enumDescriptor.Values) {
                    rei.Items.Add(new ImageComboBoxItem(_enumDescriptor.GetCaption(value), value));
                }
                rei.AllowNullInput = DefaultBoolean.False;
                rei.NullText = _enumDescriptor.GetCaption(null);
            }
            else {
                if (_editorTypeModelExtension.EnumViewType == Fentania.Editors.Model.enumViewType.DxChecked) {
                    if (TypeHasFlagsAttribute()) {
                        RepositoryItemCheckComboBoxEdit rei = (RepositoryItemCheckComboBoxEdit)item;
                        // Items are cleared inside Begin/EndUpdate, so refilling replaces the list
                        // instead of adding to it.
                        rei.BeginUpdate();
                        rei.Items.Clear();
                        _noneValue = GetNoneValue();
                        // addCell counts the select-all row, so the layout below includes it.
                        byte addCell = 0;
                        if (_itemInclude.AllItemsInclude == true) {
                            rei.SelectAllItemVisible = true;
                            rei.SelectAllItemCaption = _allItemsName;
                            addCell = 1;
                        }
                        else {
                            rei.SelectAllItemVisible = false;
                        }
                        // Values that convert to zero are left out, so the none value is not
                        // offered as a check item.
                        foreach (object value in _enumDescriptor.Values.Cast<object>().Where(value => !IsNoneValue(value))) {
                            rei.Items.Add(value, _enumDescriptor.GetCaption(value), CheckState.Unchecked, true);
                        }
                        
                        rei.EndUpdate();
                        rei.ParseEditValue+=new ConvertEditValueEventHandler(checkedEdit_ParseEditValue);
                        // Columns are capped at half the rows rounded up and at most 7, and the
                        // model's ColumnsCount is lowered to fit; with 9 items plus select-all, 10
                        // rows allow 5 columns, so ColumnsCount 6 becomes 5 and DropDownRows is 10
                        // / 5 = 2.
                        if (_columnCount.ColumnsCount > 1) {
                            int itemsCount = rei.Items.Count+addCell;
                            int calcColumn;
                            if ((itemsCount) % 2 == 0) {
                                calcColumn = itemsCount / 2;

                            }
                            else {
                                calcColumn = (itemsCount + 1) / 2;
                            }
                            if (calcColumn > 7) {
                                calcColumn = 7;
                            }
                            if (_columnCount.ColumnsCount > calcColumn) {
                                _columnCount.ColumnsCount = (byte)calcColumn;
                            }
                            rei.DropDownRows = NumberRow(_columnCount.ColumnsCount, rei.Items.Count + addCell);
                        }
                        rei.NullText = _enumDescriptor.GetCaption(null);
                        rei.AllowNullInput = DefaultBoolean.False;
                    }
                } 
            }
        }
        /// <summary>
        /// Integer division rounded up, with p1 required to be nonzero; NumberRow(3, 7) finds
        /// remainder 1 and returns 7 / 3 + 1 = 3.
        /// </summary>
        private int NumberRow(int p1, int p2) {
            if ((((float)p2) % ((float)p1)) == 0) {
                return p2 / p1;
            }
            return p2 / p1 + 1;
        }
        void checkedEdit_ParseEditValue(object sender, ConvertEditValueEventArgs e) {
            // Empty text parses to the zero value instead of null; both the editor value and the
            // parse result are set, and the event is marked handled.
            if (string.IsNullOrEmpty(Convert.ToString(e.Value)) && (_noneValue != null)) {
                ((CheckComboBoxEdit)sender).EditValue = _noneValue;
                e.Value = _noneValue;
                e.Handled = true;
            }
        }
        /// <summary>
        /// Strings never count as none; null converts to 0 and counts, while a failed conversion
        /// leaves int.MinValue and does not.
        /// </summary>
        private bool IsNoneValue(object value) {
            if (value is string) {
                return false;
            }
            int intValue = int.MinValue;
            try {
                intValue = Convert.ToInt32(value);
            }
            catch {
            }
            return (0.Equals(intValue));
        }
        private object GetNoneValue() {
            // Enum.ToObject gives the zero value of the enum even when no member is defined for 0.
            return Enum.ToObject(GetUnderlyingType(), 0);
        }
    }
}
