/*
 * Edits an enum property on a web page with one of three controls chosen by the model's
 * EnumViewType: a plain combo box, a checked list box, or a drop-down that holds a checked list
 * box. The constructor reads the model extensions. It switches non-flags enums to the Standard
 * view, and for Standard it writes one column and no "All" item back into the model.
 * MakeDataSourceFromEnum feeds the list items, with an optional leading "All" entry. A client
 * script keeps the checked items consistent with the flag bits. ReadEditModeValueCore checks the
 * items whose bits are set in the value, and GetControlValueCore adds the checked bits back up.
 * WriteValueCore writes to an XPBaseObject directly and otherwise uses the base behaviour.
 */
using System;
using System.Collections;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Editors;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.Utils;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxClasses;
using DevExpress.Xpo;
using Fentania.Editors.Model;
namespace Fentania.Editors.Web
{
    public class ASPxCustomEnumPropertyEditor : ASPxPropertyEditor, ISupportTemplate
    {
        private EnumDescriptor _enumDescriptor;
        private ASPxCheckBoxList _checkListBox;
        private IModelEditorTypeExtension _myModelExtension;
        private IModelColumnExtension _columnCount;
        private ASPxDropDownEdit _dropDownControl;
        private ASPxComboBox _comboBox;
        private IModelSelectAllExtension _itemInclude;
        private string _allItemsName;
        private string script;
        public TemplateResolverHelper Helper { get; set; }
        private bool TypeHasFlagsAttribute()
        {
            return GetUnderlyingType().GetCustomAttributes(typeof(FlagsAttribute), true).Length > 0;
        }

        public ASPxCustomEnumPropertyEditor(Type objectType, IModelMemberViewItem info)
            : base(objectType, info)
        {
               
            _allItemsName = "All";
            // Client SelectedIndexChanged handler, filled in by String.Format, so the doubled
            // braces are literal. {0} is the client name of the target for the joined text and {1}
            // is 1 when the "All" item is present. Example with A=1, B=2, AB=3: checking A while B
            // is checked gives 3, so AB, whose bits are all covered, is checked too; unchecking A
            // unchecks A and AB. Item 0 is the "All" item, and it is kept checked exactly when all
            // the other items are checked. The text is written only when {0} is not the list
            // itself.
            script = @"
            function(s,e){{
            var AllItems = {1};
            var dropdown = {0};
            var PropertyValue = 0;
            for (var i = 0; i < s.GetSelectedItems().length; i++) {{
                var item = s.GetSelectedItems()[i];
                PropertyValue = PropertyValue | item.value;
            }}
            if (e.isSelected) {{
                for (var i = 0; i < s.GetItemCount() ; i++) {{
                    if ((s.GetItem(i).value & s.GetItem(e.index).value) != 0) {{
                        if ((s.GetItem(i).value & PropertyValue) == s.GetItem(i).value) {{
                            s.SelectIndices([i]);
                        }}
                    }}
                }}
            }}
            if (!e.isSelected) {{
                for (var i = 0; i < s.GetItemCount() ; i++) {{
                    if ((s.GetItem(i).value & s.GetItem(e.index).value) != 0)
                        s.UnselectIndices([i]);
                }}
            }}
            if (AllItems != 0) {{
                if ((s.GetSelectedIndex() != 0) && (e.index == 0)) {{
                    s.UnselectAll();
                }}
                if ((s.GetSelectedIndex() == 0) && (e.index == 0)) {{
                    s.SelectAll();
                }}
                if ((s.GetSelectedValues().length <= (s.GetItemCount() - 1)) && (s.GetSelectedIndex() == 0)) {{
                    s.UnselectIndices([0]);
                }}
                if ((s.GetSelectedValues().length == (s.GetItemCount()-1 )) && (s.GetSelectedIndex() != 0)) {{
                    s.SelectIndices([0]);
                }}
            }}
           
            if(dropdown != checklistbox)
            {{
             var items = s.GetSelectedItems();
            var asd = null;
            for (var i = 0; i < s.GetSelectedItems().length; i++) {{
                var item = s.GetSelectedItems()[i];
                if (asd == null) {{
                    asd = item.text;
                }}
                else {{
                    asd = asd + ', ';
                    asd = asd + item.text;
                }}
            }}
            dropdown.SetText(asd);
            }}
         }}";
            // The base CreateControlCore is handed to the helper, and CreateControlCore below
            // delegates to that helper.
            Helper = new TemplateResolverHelper(this, base.CreateControlCore);
            _enumDescriptor = new EnumDescriptor(MemberInfo.MemberType);
            // This makes sure the AllItemsName caption node exists, so the cast lookup further
            // down never gets null. When its Value is null, the default "All" is kept.
            if (CaptionHelper.ApplicationModel.Localization.GetNode("Captions").
                    GetNode("AllItemsName") == null)
            {
                CaptionHelper.ApplicationModel.Localization.GetNode("Captions").
                     AddNode<IModelLocalizationItem>("AllItemsName");
            }
            _myModelExtension = (IModelEditorTypeExtension)info;
            _columnCount = (IModelColumnExtension)info;
            _itemInclude=(IModelSelectAllExtension)info;

            if (_itemInclude.AllItemsInclude)
            {
                var allItemsName = (IModelLocalizationItem)CaptionHelper.ApplicationModel.Localization.
                    GetNode("Captions").GetNode("AllItemsName");
                if (allItemsName.Value != null)
                {

                    _allItemsName = allItemsName.Value;
                    
                }

            }
            // Only enums marked [Flags] keep a multi-select view. For any other enum the model
            // itself is switched to Standard.
            if (TypeHasFlagsAttribute())
            { }
            else
            {
                _myModelExtension.EnumViewType = enumViewType.Standard;

            }
            
            // These values are written into the model. Later checks of AllItemsInclude therefore
            // see false for the Standard view.
            if (_myModelExtension.EnumViewType == enumViewType.Standard)
            {
          
                _columnCount.ColumnsCount = 1;
                _itemInclude.AllItemsInclude = false;
               
            }    
        }

        protected override object CreateControlCore()
        {
            return Helper.CreatePropertyEditorTemplate();
        }

        public string CurrentTemplatePath
        {
            get { return Helper.CurrentTemplatePath; }
        }

       
        protected override WebControl CreateEditModeControlCore()
        {
            
            // In the checked list view, both server events go to ExtendedEditValueChangedHandler,
            // and ValueChanged also goes to EditValueChangedHandler. The client name
            // "checklistbox" equals the script's {0} here, so the script does not write any joined
            // text.
            if (_myModelExtension.EnumViewType == enumViewType.CheckedListBox)
            {
                      _checkListBox = new ASPxCheckBoxList();
                _checkListBox.SelectedIndexChanged += checkListBox_SelectedIndexChanged;
                _checkListBox.ValueChanged += checkListBox_SelectedIndexChanged;
                _checkListBox.ValueChanged += EditValueChangedHandler;
                
                _checkListBox.EnableClientSideAPI = true;
                _checkListBox.ClientInstanceName = "checklistbox";

                int temp = 0;
                if (_itemInclude.AllItemsInclude)
                {
                    temp = 1;
                }
                _checkListBox.ClientSideEvents.SelectedIndexChanged = String.Format(script, _checkListBox.ClientInstanceName, temp);
                _checkListBox.RegisterClientScripts();


                _checkListBox.DataSource = MakeDataSourceFromEnum(_enumDescriptor);

                _checkListBox.DataBind();
                _checkListBox.ImageUrlField = "ImageUrl";
                _checkListBox.ItemImage.Height = 16;
                _checkListBox.ItemImage.Width = 16;
                // The requested column count is clamped by Columns and written back to the model.
                _checkListBox.RepeatColumns = Columns(_columnCount.ColumnsCount);
                _columnCount.ColumnsCount = (byte)_checkListBox.RepeatColumns;
                return _checkListBox;
            }
            else if (_myModelExtension.EnumViewType == enumViewType.CheckedComboBox)
            {
                _dropDownControl = new ASPxDropDownEdit();

                // The drop-down's client name is the property name, which differs from
                // "checklistbox". The script therefore writes the comma-joined captions into the
                // drop-down.
                _dropDownControl.ClientInstanceName = PropertyName;
            _dropDownControl.ID="dropdown";
                var template = new MyListBoxTemplate();

                _dropDownControl.DropDownWindowTemplate =template;
                // Takes the list straight from MyListBoxTemplate, which creates it before the
                // template is instantiated.
                _checkListBox = template.Listbox;

                // This replaces the client name "listbox" that the template gave the list. The
                // script compares against "checklistbox".
                _checkListBox.ClientInstanceName = "checklistbox";



                _checkListBox.DataSource = MakeDataSourceFromEnum(_enumDescriptor);

                _checkListBox.DataBind();
                _dropDownControl.EnableClientSideAPI = true;
                _checkListBox.RegisterClientScripts();


                int temp = 0;
                if (_itemInclude.AllItemsInclude)
                {
                    temp = 1;
                }
                _checkListBox.ClientSideEvents.SelectedIndexChanged = String.Format(script, _dropDownControl.ClientInstanceName, temp);
                // When the list initialises on the client, it takes on the drop-down's width.
                _checkListBox.ClientSideEvents.Init = String.Format("function(s,e){{s.SetWidth({0}.GetWidth())}}", _dropDownControl.ClientInstanceName);

                _dropDownControl.DropDownWindowWidth = Unit.Percentage(100);


                _checkListBox.RepeatColumns = Columns(_columnCount.ColumnsCount);
                _columnCount.ColumnsCount = (byte)_checkListBox.RepeatColumns;

                // Empty text uses the caption of the zero value, or the null caption when that
                // caption is empty.
                _dropDownControl.NullText = _enumDescriptor.GetCaption(0);
                if (string.IsNullOrEmpty(_dropDownControl.NullText))
                {
                    _dropDownControl.NullText = _enumDescriptor.GetCaption((string)null);                    
                }
                _dropDownControl.ValueChanged += ExtendedEditValueChangedHandler;

         
                return _dropDownControl;
            }
            else
            {
                // For the Standard view the combo box is created bare; SetupControl fills its
                // items.
                _comboBox = DevExpress.ExpressApp.Web.RenderHelper.CreateASPxComboBox();
                return _comboBox;
            }
           
         
        }

      

        void checkListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ExtendedEditValueChangedHandler(sender,e);
        }

        /// <summary>
        /// Null gives the null caption. Zero gives the zero caption, or the null caption when that
        /// one is empty. Standard gives a single caption. The multi views join the captions of
        /// every non-zero value whose bits are all set, in the order of Values. Example: 3 with
        /// A=1, B=2, AB=3 gives "A, B, AB". The result is null when nothing matches.
        /// </summary>
        protected override string GetPropertyDisplayValue()
        {
            
            {
                if ((PropertyValue==null))
                {
                    return _enumDescriptor.GetCaption((string)null);
                }
                else if ((int) PropertyValue == 0)
                {
                    if (string.IsNullOrEmpty(_enumDescriptor.GetCaption(0)))
                    {
                        return _enumDescriptor.GetCaption((string)null);
                    }
                    
                        return _enumDescriptor.GetCaption(0);
                    
                }
                else if (_myModelExtension.EnumViewType==enumViewType.Standard)
                {
                    return _enumDescriptor.GetCaption(PropertyValue);
                }
                string n = null;
                foreach (var item in _enumDescriptor.Values)
                {
                    if(item!=null&&((int) PropertyValue & (int) item) == (int) item&&(int) item!=0)
                        n = n == null ? _enumDescriptor.GetCaption(item) : n + ", " + _enumDescriptor.GetCaption(item);
                }
                return n;
            }
               
     
        }
        protected override void ReadEditModeValueCore()
        {
          
            // Items are found by their caption text, so each list item's text has to equal the
            // enum caption. All items are cleared first, so bits left over from an earlier value
            // cannot stay checked.
            if (_myModelExtension.EnumViewType!=enumViewType.Standard)
            {
               
                object p = PropertyValue; 
                _checkListBox.UnselectAll();
                if (p != null)
                    

                {
                  

                    foreach (var item in _enumDescriptor.Values)
                    {
                        if (item != null && (int)item != 0&& ((int)p & (int)item) == (int) item)
                        {
                          _checkListBox.Items.FindByText(_enumDescriptor.GetCaption(item)).Selected = true; 
                        }
                    }

                    // The item count includes the "All" entry. So when every real item is checked,
                    // "All" is checked as well.
                    if (_checkListBox.SelectedItems.Count == _checkListBox.Items.Count - 1 && _itemInclude.AllItemsInclude)
                    {
                        _checkListBox.Items.FindByText(_allItemsName).Selected =true;
                    }
                    if (_myModelExtension.EnumViewType == enumViewType.CheckedComboBox)
                    {
                        _dropDownControl.Text = GetPropertyDisplayValue();
                    }
                }
            }
            else
            {

                // A caption of "0" or an empty caption falls back to the null caption.
                if (_enumDescriptor.GetCaption(PropertyValue).CompareTo("0")!= 0 &&
                    !string.IsNullOrEmpty(_enumDescriptor.GetCaption(PropertyValue)))
                {
                    _comboBox.Text = _enumDescriptor.GetCaption(PropertyValue);
                }
                else _comboBox.Text = _enumDescriptor.GetCaption((string)null);
                
            }
        }

        protected override void SetupControl(WebControl control)
        {
            base.SetupControl(control);
            // Only the Standard combo box gets enum items, one per value in Values, holding the
            // enum value itself.
            if (_myModelExtension.EnumViewType==enumViewType.Standard && control is ASPxComboBox)
            {
                var edit = (ASPxComboBox)control;
                edit.ShowImageInEditBox = true;
                edit.SelectedIndexChanged += ExtendedEditValueChangedHandler;
                edit.Items.Clear();
                edit.ValueType = _enumDescriptor.EnumType;
                foreach (var value in _enumDescriptor.Values)
                {
                    var editValue = value;
                    edit.Items.Add(_enumDescriptor.GetCaption(value), editValue);
                }
            }
        }

       
        /// <summary>
        /// A lazy iterator, so it runs when DataBind enumerates it. Trace with None=0, A=1, B=2 and
        /// "All" on: index 0 yields All with value 0. At index 1 the index resets to 0 and allItems
        /// becomes 2, so this happens only once. The zero value then moves it to 1, giving A, and
        /// index 2 gives B. The result is All, A, B. Image URLs are set only for the checked list
        /// view.
        /// </summary>
        private IEnumerable MakeDataSourceFromEnum(EnumDescriptor descriptor)
        {
            int allItems = _itemInclude.AllItemsInclude ? 1 : 0;
            for (int index = 0; index < _enumDescriptor.Values.Length; index++)
            {
                string template = "";
                string title;
                int enumValue;
                string loc;

                if (allItems == 1 && index == 0 && _myModelExtension.EnumViewType != enumViewType.Standard)
                {
                    enumValue = 0;
                    title = _allItemsName;
                    if (_myModelExtension.EnumViewType == enumViewType.CheckedListBox)
                    {
                        if (!DevExpress.ExpressApp.Utils.ImageLoader.Instance.GetImageInfo("AllItems").IsEmpty)
                        {
                            DevExpress.Web.ASPxClasses.ImageProperties image = new DevExpress.Web.ASPxClasses.ImageProperties();
                            image.Url = "Images/AllItems.jpg";
                            template = image.Url;
                        }
                    }
                }
                else
                {
                    if (allItems == 1 && index == 1)
                    {
                        index = 0;
                        allItems++;
                    }

                    // A null entry is skipped by moving the index forward, when there is a next
                    // entry.
                    if (_enumDescriptor.Values.GetValue(index) == null && _enumDescriptor.Values.Length > index + 1)
                        index++;

                    // A value named "None", or any zero value, is skipped the same way. The zero
                    // state is shown as empty text rather than as an item.
                    if (_enumDescriptor.Values.GetValue(index).ToString() == "None" ||
                        (int) _enumDescriptor.Values.GetValue(index) == 0)
                    {
                        if (_enumDescriptor.Values.Length > index + 1)
                            index++;
                    }
                    enumValue = (int) _enumDescriptor.Values.GetValue(index);
                    title = descriptor.GetCaption(enumValue);
                    if (_myModelExtension.EnumViewType == enumViewType.CheckedListBox)
                    {
                        ImageInfo imageInfo = DevExpress.ExpressApp.Utils.ImageLoader.Instance.GetEnumValueImageInfo(_enumDescriptor.Values.GetValue(index));
                        loc = imageInfo.ImageName;
                        // The value's own image name is used when it has one, otherwise "default"
                        // when that image exists. With neither, the URL stays empty.
                        if (loc != null)
                        {
                            template = string.Format("Images/{0}.jpg", loc);
                        }
                        else
                        {
                            ImageInfo info = DevExpress.ExpressApp.Utils.ImageLoader.Instance.GetImageInfo("default");
                            if (!info.IsEmpty)
                            {
                                template = "Images/default.jpg";
                            }
                        }
                    }
                }

                if (_myModelExtension.EnumViewType == enumViewType.CheckedListBox)
                {
                    yield return new { Title = title, PropertyValue = enumValue, ImageUrl = template };
                }
                else
                {
                    yield return new { Title = title, PropertyValue = enumValue };
                }
            }
        }

        /// <summary>
        /// For XPBaseObject the member is set directly, with the number turned into the enum type
        /// through Enum.ToObject. Null stays null.
        /// </summary>
        protected override void WriteValueCore()
        {
            var xpoObject = CurrentObject as XPBaseObject;
            if (xpoObject == null)
            {
                base.WriteValueCore();
            }
            else
            {
                if (ControlValue == null)
                {
                    xpoObject.SetMemberValue(PropertyName, null);
                }
                else
                {
                    xpoObject.SetMemberValue(PropertyName, Enum.ToObject(GetUnderlyingType(), ControlValue));
                }
            }
        }

      
      


    protected override object GetControlValueCore()
        {
            
            object number = null;  
            // The checked values are summed, skipping any value whose bits are already counted.
            // Example with A=1, B=2, AB=3 all checked: 1, then 2, while AB overlaps 3 and is
            // skipped, so the result is 3. With nothing checked the result is 0. When only items
            // without an enum caption are checked, such as "All", it stays null.
            if (_myModelExtension.EnumViewType!=enumViewType.Standard)
            {
                if (_checkListBox.SelectedItems.Count > 0)
                {
                    int temp = 0;
                    foreach (var item in _enumDescriptor.Values)
                    {
                        if (item != null && (int)item != 0 && (temp & (int)item) == 0 && _checkListBox.Items.FindByText(_enumDescriptor.GetCaption(item)).Selected)
                        {

                            if (number != null)
                            {
                                number = (int)number + (int)item;
                            }
                            else
                            {
                                number = (int)item;
                            }
                            temp = temp + (int)item;
                        }
                    }

                    return number;
                }
                else return 0;
            }
            // In the Standard view, the value whose caption matches the combo text is returned, or
            // null when none matches.
            foreach (var item in _enumDescriptor.Values)
            {
                if (item != null && _enumDescriptor.GetCaption(item) == _comboBox.Text)
                {
                  number= (int)item;
                    break;
                }
            }
            return number;


        }

        /// <summary>
        /// The maximum is half the number of enum values, capped at 7, plus 1 when that number is
        /// odd. The count is then clamped to at least 1 and at most that maximum. Example: 5 values
        /// give 2+1=3, so a request for 4 becomes 3 and 0 becomes 1. With 15 values the maximum is
        /// 8.
        /// </summary>
        private byte Columns(byte count)
        {
            int maxColumn = _enumDescriptor.EnumType.GetEnumValues().Length/2;
            if (maxColumn > 7)
            {
                maxColumn = 7;
            }
            if (_enumDescriptor.EnumType.GetEnumValues().Length%2!=0)
            {
                maxColumn++;
            }
            if (count >= maxColumn)
            {
                count = (byte)maxColumn;
                
            }
            if (count == 0)
            {
                count = 1;
            }
            return count;
        }

    }

    /// <summary>
    /// The list is built in the constructor, so the editor can configure and bind it before
    /// InstantiateIn adds it to the drop-down container.
    /// </summary>
    class MyListBoxTemplate : ITemplate
    {

        public ASPxCheckBoxList Listbox;
        public MyListBoxTemplate()
        {
            Listbox = new ASPxCheckBoxList();
            Listbox.ClientInstanceName = "listbox";
        }

        public void InstantiateIn(Control container)
        {

            Listbox.ID = "listbox";
            container.Controls.Add(Listbox);

        }
    }
}
