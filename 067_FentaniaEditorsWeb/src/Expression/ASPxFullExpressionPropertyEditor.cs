/*
 * Builds and serves a web property editor for composing expressions in a text memo. The editor is
 * assembled from a list of input categories, a function-type combo, a parameter list or a member
 * tree, operator buttons, validate and debug buttons, and an optional lookup for picking a sample
 * object. SetPanelContent creates the controls, the client instance names, the wrapper objects and
 * the ASPxFullExpressionPropertyEditorLogic instance, and it needs Setup to have supplied the
 * application and object space first. Client-side events reach ProcessAction through the page
 * callback manager as short parameter strings. ProcessAction then asks the logic object to refresh
 * lists, validate, or evaluate the expression against the looked-up object. The memo's last
 * selection range is kept in a hidden field, so both client insertion scripts and server
 * validation act on the same span.
 */
namespace Fentania.Editors.Web.Expression {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using DevExpress.Data.Filtering;
    using DevExpress.Data.Filtering.Exceptions;
    using DevExpress.Data.ExpressionEditor;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Actions;
    using DevExpress.ExpressApp.DC;
    using DevExpress.ExpressApp.Editors;
    using DevExpress.ExpressApp.Model;
    using DevExpress.ExpressApp.SystemModule;
    using DevExpress.ExpressApp.Utils;
    using DevExpress.ExpressApp.Web;
    using DevExpress.ExpressApp.Web.Utils;
    using DevExpress.ExpressApp.Web.Editors;
    using DevExpress.ExpressApp.Web.Editors.ASPx;
    using DevExpress.ExpressApp.Web.Templates;
    using DevExpress.Web.ASPxClasses;
    using DevExpress.Web.ASPxEditors;
    using DevExpress.Web.ASPxHiddenField;
    using DevExpress.Web.ASPxTreeList;
    using DevExpress.XtraEditors.Controls;
    using ListEditItem = DevExpress.Web.ASPxEditors.ListEditItem;
    using Fentania.Editors.Expression;
    using Fentania.Utils;

    public class ASPxFullExpressionPropertyEditor : WebPropertyEditor, IExpressionEditor, IComplexViewItem, IXafCallbackHandler {
        /// <summary>
        /// Suffixes for client instance names, each combined with _controlNamePrefix so that
        /// several editors on one page do not clash on the client.
        /// </summary>
        private const string MemoEditName = "ExpressionMemo";
        private const string InputParametersName = "ExpressionInputParameters";
        private const string SelectionValuesName = "SelectionValuesField";
        private const string ExpressionEditorCallbackManagerHolderName = "ExpressionEditorCallbackManagerHolder";
        /// <summary>
        /// Callback parameter strings sent from the client scripts built in ReadEditModeValueCore.
        /// ProcessAction compares them exactly, so a script and its branch must use the same
        /// constant.
        /// </summary>
        private const string ValidationParameter = "Validation";
        private const string DebugParameter = "Debug";
        private const string InputParametersChangedParameter = "InputParametersSelectedIndexChanged";
        private const string InputParametersTreeChangedParameter = "InputParametersTreeSelectedIndexChanged";
        private const string FunctionsTypesChangedParameter = "FunctionsTypesSelectedIndexChanged";
        private const string InputTypesChangedParameter = "InputTypesSelectedIndexChanged";
        private const string LocalizedChangedParameter = "LocalizedChanged";
        /// <summary>
        /// Set only by the localized-checkbox callback and mirrors that checkbox after each toggle.
        /// </summary>
        public bool IsLocalized { get; private set; }
        /// <summary>
        /// Raised by the debug callback with one null entry per key of the helper's Parameters.
        /// Handlers fill in the values that are then passed to the calculator.
        /// </summary>
        public event EventHandler<CollectParametersValuesEventArgs> CollectParametersValues;
        public Dictionary<string, string> FieldsCache { get; private set; }
        /// <summary>
        /// Pixel width given to every operator button. It is read when the buttons are built, so it
        /// must be set before the edit control is created.
        /// </summary>
        public int OperatorButtonsWidth = 40;
        /// <summary>
        /// Keys of tree nodes the user has expanded. The tree runs in virtual mode, so its nodes
        /// are rebuilt and their expanded state is restored from this list.
        /// </summary>
        private readonly List<string> _expandedNodes = new List<string>();
        private ASPxMemo _memo;
        private ASPxListBox _inputTypes;
        private ASPxListBox _inputParameters;
        private ASPxTreeList _inputParametersTree;
        private ASPxComboBox _functionsTypes;
        private ASPxLabel _descriptionLabel;
        private ASPxLabel _testResult;
        private ASPxHiddenField _selectionValues;
        private ASPxLookupFindEdit _lookupFindEdit;
        private readonly System.Resources.ResourceManager _resources;
        private ASPxButton _plusButton;
        private ASPxButton _minusButton;
        private ASPxButton _multiplyButton;
        private ASPxButton _devideButton;
        private ASPxButton _percentButton;
        private ASPxButton _bracketsButton;
        private ASPxButton _equalButton;
        private ASPxButton _notEqualButton;
        private ASPxButton _lessButton;
        private ASPxButton _lessEqualButton;
        private ASPxButton _largerEqualButton;
        private ASPxButton _largerButton;
        private ASPxButton _andButton;
        private ASPxButton _orButton;
        private ASPxButton _notButton;
        private ASPxButton _debugButton;
        private ASPxButton _validateButton;
        private ASPxButton _openObjectButton;
        private ASPxCheckBox _showLocalized;
        /// <summary>
        /// Memo text captured just before the value is written back. ReadEditModeValueCore prefers
        /// it over the stored property value, so the memo keeps what was typed.
        /// </summary>
        private string _oldExpressionValue;
        private IModelClass _modelClass;
        private TableRow _testResultTableRow;
        /// <summary>
        /// True when the selected input type is the fields entry. In that case the member tree
        /// replaces the flat parameter list, and ListOfInputParameters switches to the tree
        /// selector.
        /// </summary>
        private bool _showTree;
        private ISelector _inputParametersSelector;
        internal ISelector InputParametersTreeSelector;
        private PopupWindowShowAction _showFindSelectWindowAction;
        private PopupWindowShowAction _openObjectAction;
        private IObjectSpace _objectSpace;
        private XafApplication _application;
        /// <summary>
        /// Prefix for every client instance name, computed in CreateEditModeControlCore.
        /// </summary>
        private string _controlNamePrefix;
        /// <summary>
        /// Client click handler template shared by the operator buttons. {0} is the memo, {1} the
        /// literal text, and {2} the hidden field whose key equals its own name; doubled braces
        /// escape string.Format. It replaces the saved "start end" range with the text. For
        /// example, memo "AB" with saved "1 1" and the plus button gives "A + B". The text sits
        /// inside single quotes, so it must not contain one.
        /// </summary>
        private const string InsertingByButtonScript =
"\r\n            function (s, e) {{            \r\n            var newText = '{1}';\r\n            var myField = {0}.GetInputElement();\r\n            var selectionValues = {2}.Get('{2}');\r\n            var array = selectionValues.split(' ', 2);\r\n            var start = Number(array[0]);\r\n            var end = Number(array[1]);\r\n            if (start != 'undefined') {{\r\n                myField.value = myField.value.substring(0, start)\r\n                + newText\r\n                + myField.value.substring(end, myField.value.length);\r\n            }} else {{\r\n                myField.value += newText;\r\n            }}\r\n        }}";

        /// <summary>
        /// Loads the editor's strings from the named resource set in the assembly of
        /// ASPxExpressionPropertyEditorResources, and starts the editor in the non-localized state.
        /// </summary>
        public ASPxFullExpressionPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
            var executingAssembly = typeof(ASPxExpressionPropertyEditorResources).Assembly;
            _resources = new System.Resources.ResourceManager("Fentania.Editors.Web.Expression.ASPxExpressionPropertyEditorResources", executingAssembly);
            FieldsCache = new Dictionary<string, string>();
            IsLocalized = false;
        }
        /// <summary>
        /// The value written to the bound property comes from the logic object's expression, not
        /// from the raw memo control.
        /// </summary>
        protected override object GetControlValueCore() {
            return EditorLogic.GetExpression();
        }
        /// <summary>
        /// For a helper object the prefix is the first word of the view caption; otherwise it is
        /// the property name. For example, caption "Rule Editor" gives "Rule_", so the memo becomes
        /// "Rule_ExpressionMemo" on the client.
        /// </summary>
        protected override WebControl CreateEditModeControlCore() {
            _controlNamePrefix = (ObjectType == typeof (ExpressionEditorHelper) ? View.Caption.Split(' ')[0] : PropertyName) + '_';
            return SetPanelContent();
        }
        /// <summary>
        /// Runs again each time the control is recreated. When a previous input-type selector
        /// exists, its selected text decides whether the tree or the list is shown, so the choice
        /// survives recreation.
        /// </summary>
        private WebControl SetPanelContent() {
            if (ListOfInputTypes != null && ListOfInputTypes.SelectedItem != null) { _showTree = ((ListEditItem)ListOfInputTypes.SelectedItem).Text == GetResourceString("Fields.Text"); }
            // Bounds of the caret or selection are taken from this memo on the client when it
            // loses focus.
            _memo = new ASPxMemo {ClientInstanceName = _controlNamePrefix + MemoEditName, Height = new Unit(40, UnitType.Pixel), AutoPostBack = false, Width = new Unit(638, UnitType.Pixel)};
            _memo.TextChanged += EditValueChangedHandler;
            _selectionValues = new ASPxHiddenField {ClientInstanceName = _controlNamePrefix + SelectionValuesName};
            // Seeds the selection as "0 0", so insertions before the memo has ever been focused go
            // at the start of the text.
            _selectionValues.Set(_selectionValues.ClientInstanceName, "0 0");
            _inputTypes = new ASPxListBox {Height = new Unit(240, UnitType.Pixel), Width = new Unit(100, UnitType.Percentage), AutoPostBack = false, SelectionMode = ListEditSelectionMode.Single};;
            _inputParameters = new ASPxListBox
            {
                ClientInstanceName = _controlNamePrefix + InputParametersName,
                Height = new Unit(220, UnitType.Pixel),
                Width = new Unit(100, UnitType.Percentage),
                AutoPostBack = false,
                Visible = true,
                SelectionMode = ListEditSelectionMode.Single,
                AccessKey = "F"
            };
            // Member tree used when the fields input type is chosen. Its node expand state is
            // tracked by the three handlers wired below.
            _inputParametersTree = new ASPxTreeList
            {
                ClientInstanceName = _controlNamePrefix + "ExpressionInputParametersTree",
                Height = new Unit(240, UnitType.Pixel),
                Width = new Unit(100, UnitType.Percentage),
                Visible = false,
                KeyboardSupport = true,
                AccessKey = "F"
            };
            _inputParametersTree.Settings.ShowTreeLines = false;
            _inputParametersTree.Settings.ColumnMinWidth = 387;
            _inputParametersTree.Settings.VerticalScrollBarMode =  ScrollBarMode.Visible;
            _inputParametersTree.Settings.HorizontalScrollBarMode = ScrollBarMode.Auto;
            _inputParametersTree.Settings.ScrollableHeight = 240;
            _inputParametersTree.SettingsSelection.AllowSelectAll = false;
            _inputParametersTree.Settings.ShowColumnHeaders = false;
            _inputParametersTree.SettingsBehavior.AllowFocusedNode = true;
            _inputParametersTree.SettingsBehavior.AllowSort = false;
            _inputParametersTree.SettingsBehavior.AllowDragDrop = false;
            _inputParametersTree.SettingsBehavior.FocusNodeOnExpandButtonClick = false;
            _inputParametersTree.SettingsLoadingPanel.Enabled = false;
            _inputParametersTree.SettingsBehavior.ColumnResizeMode = ColumnResizeMode.Disabled;
            _inputParametersTree.NodeExpanding += InputParametersTreeNodeExpanding;
            _inputParametersTree.NodeCollapsing += InputParametersTreeNodeCollapsing;
            _inputParametersTree.VirtualModeNodeCreated += InputParametersTreeVirtualModeNodeCreated;
            // The tree's only column, rendered through an image template from the "Image" field.
            var imageColumn = new TreeListDataColumn
            {
                FieldName = "Image",
                DataCellTemplate = new ASPxImageTemplate(),
                Width = new Unit(100, UnitType.Percentage)
            };
            _inputParametersTree.Columns.Add(imageColumn);
            // Exactly one of the flat list and the tree is visible, following _showTree.
            _inputParameters.Visible = !_showTree;
            _inputParametersTree.Visible = _showTree;
            _functionsTypes = new ASPxComboBox {Width = new Unit(100, UnitType.Percentage), AutoPostBack = false};
            _descriptionLabel = new ASPxLabel {Height = new Unit(30, UnitType.Pixel), Width = new Unit(100, UnitType.Percentage), Enabled = false };
            _testResult = new ASPxLabel {ClientInstanceName = _controlNamePrefix + "TestResultControl", Height = new Unit(20, UnitType.Pixel), Width = new Unit(100, UnitType.Percentage), EncodeHtml = true };
            // Top-level table. Its rows are added further down in this order: test result, memo
            // with buttons, operators, lists, description, optional lookup, localized checkbox.
            var mainLayoutTable = new Table{Width = new Unit(300, UnitType.Pixel), Height = new Unit(270, UnitType.Pixel), CellPadding = 0, CellSpacing = 0};
            _debugButton = new ASPxButton { Width = new Unit(45, UnitType.Pixel), Height = new Unit(45, UnitType.Pixel), AutoPostBack = false };
            ASPxImageHelper.SetImageProperties(_debugButton.Image, "Action_SimpleAction");
            _debugButton.ToolTip = GetResourceString("DebugButton");
            _validateButton = new ASPxButton { Width = new Unit(45, UnitType.Pixel), Height = new Unit(45, UnitType.Pixel), AutoPostBack = false };
            ASPxImageHelper.SetImageProperties(_validateButton.Image, "Action_Grant");
            _validateButton.ToolTip = GetResourceString("ValidateButton");
            var validationTable = new Table{ CellSpacing = 0, CellPadding = 0 };
            var th = new TableRow();
            var tc = new TableCell();
            th.Cells.Add(tc);
            tc.Controls.Add(validationTable);
            var validationRow = new TableRow();
            validationTable.Rows.Add(validationRow);
            var memoCell = new TableCell();
            var buttonCell = new TableCell();
            var debugButtonCell = new TableCell();
            validationRow.Cells.Add(memoCell);
            validationRow.Cells.Add(buttonCell);
            validationRow.Cells.Add(debugButtonCell);
            memoCell.Controls.Add(_memo);
            buttonCell.Controls.Add(_validateButton);
            debugButtonCell.Controls.Add(_debugButton);
            buttonCell.Controls.Add(_selectionValues);
            var mainLayoutTableTr2 = new TableRow();
            tc = new TableCell();
            mainLayoutTableTr2.Cells.Add(tc);
            var panelLayoutTable = new Table{CellPadding = 0, CellSpacing = 0, Width=new Unit(100, UnitType.Percentage), Height = new Unit(100, UnitType.Percentage) };
            tc.Controls.Add(panelLayoutTable);
            var contentRow = new TableRow();
            panelLayoutTable.Rows.Add(contentRow);
            // The 25% cell holds the input-type list; the 75% cell holds the function combo, the
            // parameter list and the tree stacked together.
            var functionTypesCell = new TableCell { Width = new Unit(25, UnitType.Percentage), Height = new Unit(100, UnitType.Percentage) };
            var inputTypesCell = new TableCell { Width = new Unit(75, UnitType.Percentage), Height = new Unit(100, UnitType.Percentage) };
            contentRow.Cells.Add(functionTypesCell);
            contentRow.Cells.Add(inputTypesCell);
            functionTypesCell.Controls.Add(_inputTypes);
            inputTypesCell.Controls.Add(_functionsTypes);
            inputTypesCell.Controls.Add(_inputParameters);
            inputTypesCell.Controls.Add(_inputParametersTree);
            var descriptionRow = new TableRow();
            var descriptionCell = new TableCell();
            descriptionRow.Cells.Add(descriptionCell);
            descriptionCell.Controls.Add(_descriptionLabel);
            // Must run after _memo and _selectionValues exist, because the operator scripts are
            // formatted with their client names.
            var operatorsLayoutTr = InitializeOperatorsLayoutItem();
            // Double-clicking a tree node inserts that node's value; double-clicking a list item
            // inserts its text. Both go into the saved memo range.
            _inputParametersTree.ClientSideEvents.NodeDblClick = GetInsertingTextScript(GetInputParametersControlName(true), true);
            _inputParameters.ClientSideEvents.ItemDoubleClick = GetInsertingTextScript(GetInputParametersControlName());
            // Wrappers must exist before the logic object is created and initialized, since the
            // logic works through these interface properties.
            ExpressionMemoEdit = new ASPxMemoEditWrapper(_memo);
            ListOfInputTypes = new ASPxListBoxControlWrapper(_inputTypes);
            EditorLogic = new ASPxFullExpressionPropertyEditorLogic(this, CurrentObject, MemberInfo);
            _inputParametersSelector = new ASPxListBoxControlWrapper(_inputParameters);
            // ExpressionTypeInfo is read from the logic object just created. Without an expression
            // type no tree selector is made, and the model class and lookup row are skipped below.
            if (ExpressionTypeInfo != null) { InputParametersTreeSelector = new ASPxTreeListWrapper(_inputParametersTree, ExpressionTypeInfo.Type, (ASPxFullExpressionPropertyEditorLogic)EditorLogic); }
            FunctionsTypes = new ASPxComboBoxWrapper(_functionsTypes);
            // ListOfInputParameters resolves to the list or tree selector depending on _showTree.
            ListOfInputParameters.SelectedIndex = 0;
            ListOfInputTypes.SelectedIndex = 0;
            FunctionsTypes.SelectedIndex = 0;
            EditorLogic.Initialize();
            // Finds the business-model class for the expression type. _application comes from
            // Setup, which therefore has to be called before the control is created.
            if (ExpressionTypeInfo != null) { _modelClass = _application.Model.BOModel.FirstOrDefault(x => x.TypeInfo.Type == ExpressionTypeInfo.Type); }
            _testResultTableRow = new TableRow();
            var resultCell = new TableCell();
            _testResultTableRow.Cells.Add(resultCell);
            resultCell.Controls.Add(ResultLabel);
            mainLayoutTable.Rows.Add(_testResultTableRow);
            mainLayoutTable.Rows.Add(th);
            mainLayoutTable.Rows.Add(operatorsLayoutTr);
            mainLayoutTable.Rows.Add(mainLayoutTableTr2);
            mainLayoutTable.Rows.Add(descriptionRow);
            if (ExpressionTypeInfo != null) {
                var lookupLayoutItemTr = InitializeLookup();
                mainLayoutTable.Rows.Add(lookupLayoutItemTr);
            }
            _memo.CustomJSProperties += MemoCustomJsProperties;
            // On blur, stores the memo's selectionStart and selectionEnd as "start end" in the
            // hidden field. The insertion scripts and the server-side validate and debug branches
            // both read this pair.
            _memo.ClientSideEvents.LostFocus = string.Format(
                    @"function (s,e)
            {{
                var inputElement = s.GetInputElement();
                s._cpSelectionStart = inputElement.selectionStart;
                s._cpSelectionEnd = inputElement.selectionEnd;
                {0}.Set('{0}', s._cpSelectionStart + ' ' + s._cpSelectionEnd);
            }}", _selectionValues.ClientInstanceName);
            // Fills the parameter area and description for the initial input type and parameter
            // selection.
            EditorLogic.OnInputTypeChanged();
            EditorLogic.OnInputParametersChanged();
            _memo.Focus();
            _showLocalized = new ASPxCheckBox { Checked = false, Text = GetResourceString("Localized")};
            contentRow = new TableRow();
            tc = new TableCell();
            tc.Controls.Add(_showLocalized);
            contentRow.Cells.Add(tc);
            mainLayoutTable.Rows.Add(contentRow);
            // Registers a global function the tree's double-click script uses as its GetNodeValues
            // callback. It inserts the returned value into the saved memo range, the same way as
            // InsertingByButtonScript.
            WebWindow.CurrentRequestWindow.RegisterClientScript("SetValueToMemoFunction",
                string.Format(@"function SetValueToMemoFunction(values) {{           
            var newText = values;
            var myField = {0}.GetInputElement();
            var selectionValues = {1}.Get('{1}');
            var array = selectionValues.split(' ', 2);
            var start = Number(array[0]);
            var end = Number(array[1]);
            if (start != 'undefined') {{
                myField.value = myField.value.substring(0, start)
                + newText
                + myField.value.substring(end, myField.value.length);
            }} else {{
                myField.value += newText;
            }}
            }}", _memo.ClientInstanceName, _selectionValues.ClientInstanceName), true);
            return mainLayoutTable;
        }
        /// <summary>
        /// When virtual mode recreates a node, it is expanded only if its key was recorded as
        /// expanded.
        /// </summary>
        private void InputParametersTreeVirtualModeNodeCreated(object sender, TreeListVirtualNodeEventArgs e) { e.Node.Expanded = _expandedNodes.Contains(e.Node.Key); }
        /// <summary>
        /// Drops every stored key containing the collapsed node's key text with surrounding square
        /// brackets trimmed. Keys of nested nodes that include that text are therefore forgotten
        /// together with the parent.
        /// </summary>
        private void InputParametersTreeNodeCollapsing(object sender, TreeListNodeCancelEventArgs e) { _expandedNodes.RemoveAll(x => x.Contains(e.Node.Key.Trim('[', ']'))); }
        /// <summary>
        /// Records the key once, so repeated expansions of the same node leave no duplicates.
        /// </summary>
        private void InputParametersTreeNodeExpanding(object sender, TreeListNodeCancelEventArgs e) {
            if (!_expandedNodes.Contains(e.Node.Key)) { _expandedNodes.Add(e.Node.Key); }
        }
        /// <summary>
        /// Builds a row with a find edit that holds an object handle and an open button. When the
        /// current helper's context object matches the expression type, the row is prefilled with
        /// it.
        /// </summary>
        private TableRow InitializeLookup() {
            var findEditTable = new Table {CellPadding = 0, CellSpacing = 0, Width = new Unit(100, UnitType.Percentage)};
            var findEditRow = new TableRow {Width = new Unit(100, UnitType.Percentage)};
            findEditTable.Rows.Add(findEditRow);
            var findCell = new TableCell {Width = new Unit(100, UnitType.Percentage)};
            var openCell = new TableCell {Width = new Unit(30, UnitType.Pixel)};
            findEditRow.Cells.Add(findCell);
            findEditRow.Cells.Add(openCell);
            // Its hidden field uses a static client ID, so the find-button script can reference it
            // by ClientID directly.
            _lookupFindEdit = new ASPxLookupFindEdit {ID = "findEdit", CellPadding = 0, CellSpacing = 0, Width = new Unit(100, UnitType.Percentage)};
            _lookupFindEdit.Hidden.ClientIDMode = ClientIDMode.Static;
            _openObjectButton = new ASPxButton {Width = new Unit(30, UnitType.Pixel), Height = new Unit(21, UnitType.Pixel), AutoPostBack = false};
            _openObjectButton.ToolTip = GetResourceString("OpenObjectButton");
            ASPxImageHelper.SetImageProperties(_openObjectButton.Image, "Choice");
            // Copies the find button's style so the open button matches it visually.
            _openObjectButton.ApplyStyle(_lookupFindEdit.FindButton.GetControlStyle());
            _showFindSelectWindowAction = new PopupWindowShowAction();
            _showFindSelectWindowAction.CustomizePopupWindowParams += ShowFindSelectWindowActionCustomizePopupWindowParams;
            _showFindSelectWindowAction.Execute += ShowFindSelectWindowActionExecute;
            _openObjectAction = new PopupWindowShowAction();
            _openObjectAction.CustomizePopupWindowParams += OpenObjectActionCustomizePopupWindowParams;
            findCell.Controls.Add(_lookupFindEdit);
            openCell.Controls.Add(_openObjectButton);
            UpdateFindButtonScript(_lookupFindEdit);
            var row = new TableRow {Width = new Unit(100, UnitType.Percentage)};
            var lookUpLayoutItemCell = new TableCell {Width = new Unit(100, UnitType.Percentage)};
            row.Cells.Add(lookUpLayoutItemCell);
            lookUpLayoutItemCell.Controls.Add(findEditTable);
            // Prefills only when the current object is a helper whose context object is an
            // instance of the expression type. The value holds the object handle, and the text
            // shows the default property value.
            if (CurrentObject is ExpressionEditorHelper && ExpressionTypeInfo.Type.IsInstanceOfType(((ExpressionEditorHelper)CurrentObject).ContextObject))
            {
                var currentObject = ((ExpressionEditorHelper)CurrentObject).ContextObject;
                _lookupFindEdit.Value = _objectSpace.GetObjectHandle(currentObject);
                // Without a model class or a default property, the handle is set but the text box
                // is left as it was.
                if (_modelClass == null || _modelClass.DefaultProperty == null) { return row; }
                var propInfo = ExpressionTypeInfo.FindMember(_modelClass.DefaultProperty);
                if (propInfo != null) {
                    var value = propInfo.GetValue(currentObject);
                    _lookupFindEdit.TextBox.Text = value is string ? (string)value : Convert.ToString(value);
                } else {
                    // The default property is named in the model but has no member on the type, so
                    // the handle itself is shown as text.
                    _lookupFindEdit.TextBox.Text = _lookupFindEdit.Value;
                }
            }
            return row;
        }
        /// <summary>
        /// Opens the object whose handle is in the find edit as a read-only detail view in a
        /// separate object space, inside a popup dialog.
        /// </summary>
        private void OpenObjectActionCustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs e) {
            var objectSpace = _application.CreateObjectSpace();
            var selectedObject = objectSpace.GetObjectByHandle(_lookupFindEdit.Value);
            var detailView = _application.CreateDetailView(objectSpace, selectedObject, true);
            detailView.ViewEditMode = ViewEditMode.View;
            e.Context = TemplateContext.PopupWindow;
            e.View = detailView;
            var dialogController = _application.CreateController<DialogController>();
            e.DialogController = dialogController;
        }
        /// <summary>
        /// Declares the selection custom properties on the client memo object, starting as null.
        /// The LostFocus script then writes them.
        /// </summary>
        private void MemoCustomJsProperties(object sender, CustomJSPropertiesEventArgs e) {
            e.Properties.Add("cpSelectionStart", null);
            e.Properties.Add("cpSelectionEnd", null);
        }
        /// <summary>
        /// Runs when an object is accepted in the lookup popup. It needs a model class with a
        /// default property, and otherwise returns without updating anything. Its closure script
        /// passes the handle back to the opener through window.findLookupResult. It also sets the
        /// opener's text box to the caption, or to the handle when the caption is blank, and raises
        /// the box's value-changed event.
        /// </summary>
        private void ShowFindSelectWindowActionExecute(object sender, PopupWindowShowActionExecuteEventArgs e) {
            var selectedObject = e.PopupWindow.View.CurrentObject;
            if (selectedObject == null) { return; }
            if (_modelClass == null || _modelClass.DefaultProperty == null) { return; }
            var propInfo = ExpressionTypeInfo.FindMember(_modelClass.DefaultProperty);
            var objectHandle = _objectSpace.GetObjectHandle(selectedObject);
            var captionValue = string.Empty;
            if (propInfo != null) {
                var value = propInfo.GetValue(selectedObject);
                // Non-string default property values are shown through Convert.ToString.
                captionValue = _lookupFindEdit.TextBox.Text = value is string ? (string)value : Convert.ToString(value);
            }
            ((PopupWindow)e.PopupWindow).ClosureScript = "\r\nif(window.dialogOpener != null) window.dialogOpener.findLookupResult = '" + objectHandle + "';\r\n" +
                                                                                                                   " var textBox = window.dialogOpener." + _lookupFindEdit.TextBox.ClientID + ";\r\n" +
                                                                                                                   "                textBox.SetValue('" + HttpUtility.JavaScriptStringEncode(string.IsNullOrWhiteSpace(captionValue) ? _objectSpace.GetObjectHandle(selectedObject) : captionValue) + "');\r\n" +
                                                                                                                   "                textBox.RaiseValueChangedEvent(); ";
        }
        /// <summary>
        /// Shows the model class's default lookup list view for the expression type. Accept
        /// requires exactly one selected object.
        /// </summary>
        private void ShowFindSelectWindowActionCustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs e) {
            var type = ExpressionTypeInfo.Type;
            var objectSpace = _application.CreateObjectSpace();
            if (_modelClass == null) { return; }
            var collectionSource = _application.CreateCollectionSource(objectSpace, type, _modelClass.DefaultLookupListView.Id);
            var listView = _application.CreateListView(_modelClass.DefaultLookupListView, collectionSource, true);
            e.Context = TemplateContext.LookupWindow;
            e.View = listView;
            var dialogController = _application.CreateController<DialogController>();
            dialogController.AcceptAction.SelectionDependencyType = SelectionDependencyType.RequireSingleObject;
            e.DialogController = dialogController;
        }
        /// <summary>
        /// Does nothing until the application is known. The find button opens the lookup modal at
        /// 600 by 900 and, after it closes, passes window.findLookupResult to
        /// xafFindLookupProcessFindObject with the find edit's IDs.
        /// </summary>
        private void UpdateFindButtonScript(ASPxLookupFindEdit findEdit) {
            if (findEdit != null && _application != null) {
                var script = "xafFindLookupProcessFindObject('" + findEdit.UniqueID + "', '" + findEdit.Hidden.ClientID + "', window.findLookupResult, '');";
                findEdit.SetFindButtonClientScript(((WebApplication)_application).PopupWindowManager.GenerateModalOpeningScript(findEdit, _showFindSelectWindowAction, 600, 900, false, script));
                var nextButtonScript = ((WebApplication)_application).PopupWindowManager.GenerateModalOpeningScript(_openObjectButton, _openObjectAction, 600, 900, false, "");
                // The open button starts its modal after a 400 ms delay and cancels the server
                // round trip.
                _openObjectButton.ClientSideEvents.Click = @"function(sender, e) {window.setTimeout(function(){" + nextButtonScript + "}, 400); e.processOnServer = false; }";
            }
        }
        /// <summary>
        /// Returns the client instance name of the list by default, or of the tree when isTree is
        /// true.
        /// </summary>
        private string GetInputParametersControlName(bool isTree = false) {
            if (!isTree) { return _inputParameters.ClientInstanceName; }
            return _inputParametersTree.ClientInstanceName;
        }
        /// <summary>
        /// Builds the operator toolbar row, 35 px high. Each button inserts its literal text,
        /// spaces included, through InsertingByButtonScript; the percent text carries only a
        /// trailing space.
        /// </summary>
        private TableRow InitializeOperatorsLayoutItem() {
            var operatorsTr = new TableRow { Width = Unit.Percentage(100), Height = Unit.Pixel(35) };
            var operatorsLi = new TableCell();
            operatorsTr.Cells.Add(operatorsLi);
            _plusButton = new ASPxButton { AutoPostBack = false, Width = new Unit(OperatorButtonsWidth, UnitType.Pixel) };
            _minusButton = new ASPxButton { AutoPostBack = false, Width = new Unit(OperatorButtonsWidth, UnitType.Pixel) };
            _multiplyButton = new ASPxButton { AutoPostBack = false, Width = new Unit(OperatorButtonsWidth, UnitType.Pixel) };
            _devideButton = new ASPxButton { AutoPostBack = false, Width = new Unit(OperatorButtonsWidth, UnitType.Pixel) };
            _percentButton = new ASPxButton { AutoPostBack = false, Width = new Unit(OperatorButtonsWidth, UnitType.Pixel) };
            _bracketsButton = new ASPxButton { AutoPostBack = false, Width = new Unit(OperatorButtonsWidth, UnitType.Pixel) };
            _equalButton = new ASPxButton { AutoPostBack = false, Width = new Unit(OperatorButtonsWidth, UnitType.Pixel) };
            _notEqualButton = new ASPxButton { AutoPostBack = false, Width = new Unit(OperatorButtonsWidth, UnitType.Pixel) };
            _lessButton = new ASPxButton { AutoPostBack = false, Width = new Unit(OperatorButtonsWidth, UnitType.Pixel) };
            _lessEqualButton = new ASPxButton { AutoPostBack = false, Width = new Unit(OperatorButtonsWidth, UnitType.Pixel) };
            _largerEqualButton = new ASPxButton { AutoPostBack = false, Width = new Unit(OperatorButtonsWidth, UnitType.Pixel) };
            _largerButton = new ASPxButton { AutoPostBack = false, Width = new Unit(OperatorButtonsWidth, UnitType.Pixel) };
            _andButton = new ASPxButton { AutoPostBack = false, Width = new Unit(OperatorButtonsWidth, UnitType.Pixel) };
            _orButton = new ASPxButton { AutoPostBack = false, Width = new Unit(OperatorButtonsWidth, UnitType.Pixel) };
            _notButton = new ASPxButton { AutoPostBack = false, Width = new Unit(OperatorButtonsWidth, UnitType.Pixel) };
            ASPxImageHelper.SetImageProperties(_plusButton.Image, "Operator_Plus");
            ASPxImageHelper.SetImageProperties(_minusButton.Image, "Operator_Minus");
            ASPxImageHelper.SetImageProperties(_multiplyButton.Image, "Operator_Multiply");
            ASPxImageHelper.SetImageProperties(_devideButton.Image, "Operator_Devide");
            ASPxImageHelper.SetImageProperties(_percentButton.Image, "Operator_Percent");
            ASPxImageHelper.SetImageProperties(_bracketsButton.Image, "Operator_Brackets");
            ASPxImageHelper.SetImageProperties(_equalButton.Image, "Operator_Equal");
            ASPxImageHelper.SetImageProperties(_notEqualButton.Image, "Operator_NotEqual");
            ASPxImageHelper.SetImageProperties(_lessButton.Image, "Operator_Less");
            ASPxImageHelper.SetImageProperties(_lessEqualButton.Image, "Operator_LessEqual");
            ASPxImageHelper.SetImageProperties(_largerButton.Image, "Operator_Larger");
            ASPxImageHelper.SetImageProperties(_largerEqualButton.Image, "Operator_LargerEqual");
            ASPxImageHelper.SetImageProperties(_andButton.Image, "Operator_And");
            ASPxImageHelper.SetImageProperties(_orButton.Image, "Operator_Or");
            ASPxImageHelper.SetImageProperties(_notButton.Image, "Operator_Not");
            _plusButton.ClientSideEvents.Click = string.Format(InsertingByButtonScript, _memo.ClientInstanceName, " + ", _selectionValues.ClientInstanceName);
            _minusButton.ClientSideEvents.Click = string.Format(InsertingByButtonScript, _memo.ClientInstanceName, " - ", _selectionValues.ClientInstanceName);
            _multiplyButton.ClientSideEvents.Click = string.Format(InsertingByButtonScript, _memo.ClientInstanceName, " * ", _selectionValues.ClientInstanceName);
            _devideButton.ClientSideEvents.Click = string.Format(InsertingByButtonScript, _memo.ClientInstanceName, " / ", _selectionValues.ClientInstanceName);
            _percentButton.ClientSideEvents.Click = string.Format(InsertingByButtonScript, _memo.ClientInstanceName, "% ", _selectionValues.ClientInstanceName);
            _bracketsButton.ClientSideEvents.Click = string.Format(InsertingByButtonScript, _memo.ClientInstanceName, " () ", _selectionValues.ClientInstanceName);
            _equalButton.ClientSideEvents.Click = string.Format(InsertingByButtonScript, _memo.ClientInstanceName, " = ", _selectionValues.ClientInstanceName);
            _notEqualButton.ClientSideEvents.Click = string.Format(InsertingByButtonScript, _memo.ClientInstanceName, " != ", _selectionValues.ClientInstanceName);
            _lessButton.ClientSideEvents.Click = string.Format(InsertingByButtonScript, _memo.ClientInstanceName, " < ", _selectionValues.ClientInstanceName);
            _lessEqualButton.ClientSideEvents.Click = string.Format(InsertingByButtonScript, _memo.ClientInstanceName, " <= ", _selectionValues.ClientInstanceName);
            _largerButton.ClientSideEvents.Click = string.Format(InsertingByButtonScript, _memo.ClientInstanceName, " > ", _selectionValues.ClientInstanceName);
            _largerEqualButton.ClientSideEvents.Click = string.Format(InsertingByButtonScript, _memo.ClientInstanceName, " >= ", _selectionValues.ClientInstanceName);
            _andButton.ClientSideEvents.Click = string.Format(InsertingByButtonScript, _memo.ClientInstanceName, " And ", _selectionValues.ClientInstanceName);
            _orButton.ClientSideEvents.Click = string.Format(InsertingByButtonScript, _memo.ClientInstanceName, " Or ", _selectionValues.ClientInstanceName);
            _notButton.ClientSideEvents.Click = string.Format(InsertingByButtonScript, _memo.ClientInstanceName, " Not ", _selectionValues.ClientInstanceName);
            operatorsLi.Controls.Add(_plusButton);
            operatorsLi.Controls.Add(_minusButton);
            operatorsLi.Controls.Add(_multiplyButton);
            operatorsLi.Controls.Add(_devideButton);
            operatorsLi.Controls.Add(_percentButton);
            operatorsLi.Controls.Add(_bracketsButton);
            operatorsLi.Controls.Add(_equalButton);
            operatorsLi.Controls.Add(_notEqualButton);
            operatorsLi.Controls.Add(_lessButton);
            operatorsLi.Controls.Add(_lessEqualButton);
            operatorsLi.Controls.Add(_largerEqualButton);
            operatorsLi.Controls.Add(_largerButton);
            operatorsLi.Controls.Add(_andButton);
            operatorsLi.Controls.Add(_orButton);
            operatorsLi.Controls.Add(_notButton);
            return operatorsTr;
        }
        /// <summary>
        /// Clears any earlier test or error message each time the control is set up.
        /// </summary>
        protected override void SetupControl(WebControl control) {
            base.SetupControl(control);
            if (ResultLabel != null) { ResultLabel.Text = string.Empty; }
        }
        public ASPxLabel ResultLabel { get { return _testResult; } }
        /// <summary>
        /// For the list, the inserted text is the selected item's text. For the tree, the node's
        /// 'LocalizedKey' value is fetched and handed to the global SetValueToMemoFunction.
        /// </summary>
        private string GetInsertingTextScript(string inputParametersControlName, bool isTree = false) {
            if (!isTree) {
                return string.Format(@"
            function (s, e) {{            
            var newText = {1}.GetSelectedItem().text;
            var myField = {0}.GetInputElement();
            var selectionValues = {2}.Get('{2}');
            var array = selectionValues.split(' ', 2);
            var start = Number(array[0]);
            var end = Number(array[1]);
            if (start != 'undefined') {{
                myField.value = myField.value.substring(0, start)
                + newText
                + myField.value.substring(end, myField.value.length);
            }} else {{
                myField.value += newText;
            }}
        }}", _memo.ClientInstanceName, inputParametersControlName, _selectionValues.ClientInstanceName);
            }
            return @"
                            function (s, e) {  
                            var newText = s.GetNodeValues(e.nodeKey, 'LocalizedKey', SetValueToMemoFunction); }";
        }
        /// <summary>
        /// Remembers the memo text before the base class writes the value, so the next read shows
        /// the same text.
        /// </summary>
        protected override void WriteValueCore() {
            _oldExpressionValue = ExpressionMemoEdit.Text;
            base.WriteValueCore();
        }
        /// <summary>
        /// Unsubscribes the tree's expand-state handlers and the memo's custom property handler
        /// before the base releases the control.
        /// </summary>
        public override void BreakLinksToControl(bool unwireEventsOnly) {
            if (_inputParametersTree != null) {
                _inputParametersTree.NodeCollapsing -= InputParametersTreeNodeCollapsing;
                _inputParametersTree.NodeExpanding -= InputParametersTreeNodeExpanding;
                _inputParametersTree.VirtualModeNodeCreated -= InputParametersTreeVirtualModeNodeCreated;
            }
            if (_memo != null) {
                _memo.CustomJSProperties -= MemoCustomJsProperties;
            }
            base.BreakLinksToControl(unwireEventsOnly);
        }
        /// <summary>
        /// Shows the localized form of the last typed text, or of the stored property value if
        /// nothing was typed yet.
        /// </summary>
        protected override void ReadEditModeValueCore() {
            ExpressionMemoEdit.Text = ((ASPxFullExpressionPropertyEditorLogic)EditorLogic).GetLocalizedExpression(string.IsNullOrEmpty(_oldExpressionValue) ? (string)PropertyValue : _oldExpressionValue);
            if (WebWindow.CurrentRequestWindow != null) {
                // Registers the debounce helpers named after each selector's client name. The
                // selection-change scripts below call them.
                WebWindow.CurrentRequestWindow.RegisterClientScript("FocusedChangeFunctionTree", GetTreeScript(_inputParametersTree.ClientInstanceName), true);
                WebWindow.CurrentRequestWindow.RegisterClientScript("FocusedChangeFunction", GetTreeScript(_inputParameters.ClientInstanceName), true);
            }
            // Callback wiring only happens on pages that hold a callback manager; otherwise the
            // buttons and selectors get no server round trip.
            var page = ((WebControl)Control).Page as ICallbackManagerHolder;
            if (page == null) { return; }
            page.CallbackManager.RegisterHandler(ExpressionEditorCallbackManagerHolderName, this);
            // Validate and debug run a callback with their parameter string. They set
            // window.disableNotifyWindowClose, stop event bubbling, and return false.
            _validateButton.ClientSideEvents.Click = string.Format("function (s,event) {{ {0} window.disableNotifyWindowClose = true;\r\n event.cancelBubble = true; return false;}}",
                                                                   page.CallbackManager.GetScript(ExpressionEditorCallbackManagerHolderName, string.Format("'{0}'", ValidationParameter)));
            _debugButton.ClientSideEvents.Click = string.Format("function (s,event) {{ {0} window.disableNotifyWindowClose = true;\r\n event.cancelBubble = true; return false;}}",
                                                                page.CallbackManager.GetScript(ExpressionEditorCallbackManagerHolderName, string.Format("'{0}'", DebugParameter)));
            // List and tree selection changes are debounced through the registered
            // _FocusedNodeChanged helper, and server processing of the event itself is cancelled.
            _inputParameters.ClientSideEvents.SelectedIndexChanged =
                string.Format(
                    "function (s,e) {{ {1}_FocusedNodeChanged(function() {{ {0} window.disableNotifyWindowClose = true;\r\n e.cancelBubble = true; return false; }}); e.processOnServer = false; }}",
                    page.CallbackManager.GetScript(ExpressionEditorCallbackManagerHolderName, string.Format("'{0}'", InputParametersChangedParameter)), _inputParameters.ClientInstanceName);
            _inputParametersTree.ClientSideEvents.FocusedNodeChanged =
                string.Format(
                    "function (s,e) {{ {1}_FocusedNodeChanged(function() {{ {0} window.disableNotifyWindowClose = true;\r\n e.cancelBubble = true; return false; }}); e.processOnServer = false; }}",
                    page.CallbackManager.GetScript(ExpressionEditorCallbackManagerHolderName, string.Format("'{0}'", InputParametersTreeChangedParameter)), _inputParametersTree.ClientInstanceName);
            _functionsTypes.ClientSideEvents.SelectedIndexChanged = string.Format("function (s,event) {{ {0} window.disableNotifyWindowClose = true;\r\n event.cancelBubble = true; return false;}}",
                                                                                  page.CallbackManager.GetScript(ExpressionEditorCallbackManagerHolderName, string.Format("'{0}'", FunctionsTypesChangedParameter)));
            _inputTypes.ClientSideEvents.SelectedIndexChanged = string.Format("function (s,event) {{ {0} window.disableNotifyWindowClose = true;\r\n event.cancelBubble = true; return false;}}",
                                                                              page.CallbackManager.GetScript(ExpressionEditorCallbackManagerHolderName, string.Format("'{0}'", InputTypesChangedParameter)));
            _showLocalized.ClientSideEvents.CheckedChanged = string.Format("function (s,event) {{ {0} window.disableNotifyWindowClose = true;\r\n event.cancelBubble = true; return false;}}",
                                                                           page.CallbackManager.GetScript(ExpressionEditorCallbackManagerHolderName, string.Format("'{0}'", LocalizedChangedParameter)));
        }
        /// <summary>
        /// Looks up a string for the current UI culture; a missing key yields null from
        /// ResourceManager.
        /// </summary>
        public string GetResourceString(string stringId) { return _resources.GetString(stringId, System.Globalization.CultureInfo.CurrentUICulture); }
        /// <summary>
        /// The parameter list shrinks to 220 px while the combo is shown. It returns to 240 px, the
        /// height of the tree and type list, when the combo is hidden.
        /// </summary>
        public void ShowFunctionsTypes() {
            _functionsTypes.Visible = true;
            _inputParameters.Height = new Unit(220, UnitType.Pixel);
        }
        public void HideFunctionsTypes() {
            _functionsTypes.Visible = false;
            _inputParameters.Height = new Unit(240, UnitType.Pixel);
        }
        /// <summary>
        /// Makes the result row 40 px high and shows the error both as text and as tooltip.
        /// ShowErrorExtended differs only in putting fuller text in the tooltip.
        /// </summary>
        public void ShowError(string error) {
            _testResultTableRow.Height = new Unit(40, UnitType.Pixel);
            ResultLabel.Text = error;
            ResultLabel.ToolTip = error;
        }
        public void ShowErrorExtended(string error, string fullErrorText) {
            _testResultTableRow.Height = new Unit(40, UnitType.Pixel);
            ResultLabel.Text = error;
            ResultLabel.ToolTip = fullErrorText;
        }
        /// <summary>
        /// Builds a resource key, for example "Math" gives "functionsTypes.Properties.Math".
        /// </summary>
        public string GetFunctionTypeStringID(string functionType) { return "functionsTypes.Properties." + functionType; }
        private ITypeInfo ExpressionTypeInfo { get { return ((ASPxFullExpressionPropertyEditorLogic)EditorLogic).ExpressionType; } }
        /// <summary>
        /// In tree mode the description is built from the focused member path with the field
        /// template, filled with caption, name, simple kind and full type name. The label's type
        /// name is cut to 100 characters plus "...", while the tooltip keeps the full name.
        /// </summary>
        public void SetDescription(string description) {
            var simpleDescription = description;
            if (_showTree) {
                var memberPath = (string)InputParametersTreeSelector.SelectedItem;
                if (string.IsNullOrWhiteSpace(memberPath)) {
                    _descriptionLabel.Text = string.Empty;
                } else {
                    ITypeInfo typeInformation;
                    var memberInfo = GetMemberInfo(memberPath, out typeInformation);
                    var simpleFieldDescriptionTemplate = GetResourceString("FieldDescriptionTemplate");
                    var type = memberInfo.IsList ? memberInfo.ListElementTypeInfo.FullName : memberInfo.MemberTypeInfo.FullName;
                    simpleDescription = string.Format(simpleFieldDescriptionTemplate, CaptionHelper.GetMemberCaption(typeInformation, memberInfo.Name), memberInfo.Name, GetSimpleType(memberInfo), type);
                    if (type.Length > 100) { type = type.Substring(0, 100) + "..."; }
                    description = string.Format(simpleFieldDescriptionTemplate, CaptionHelper.GetMemberCaption(typeInformation, memberInfo.Name), memberInfo.Name, GetSimpleType(memberInfo), type);
                }
            }
            _descriptionLabel.Text = description;
            _descriptionLabel.ToolTip = simpleDescription;
        }
        /// <summary>
        /// Checks run in order, so an enum member gets the enum text and a list gets the collection
        /// text before the string test. Anything unmatched gets the class text.
        /// </summary>
        private string GetSimpleType(IMemberInfo memberInfo) {
            if (memberInfo.MemberType.IsEnum) { return GetResourceString("Field.Enum"); }
            if (memberInfo.IsList) { return GetResourceString("Field.Collection"); }
            if (memberInfo.MemberType == typeof (string)) { return GetResourceString("Field.String"); }
            if (memberInfo.MemberType == typeof (int) || memberInfo.MemberType == typeof (float) || memberInfo.MemberType == typeof(double) || memberInfo.MemberType == typeof (decimal)) {
                return GetResourceString("Field.String");
            }
            return GetResourceString("Field.Class");
        }
        /// <summary>
        /// Walks a path such as "Orders.Customer", splitting on '.', '[' and ']' and skipping empty
        /// pieces. A list member continues from its element type, and ownerTypeInfo ends as the
        /// type declaring the last member. An empty path returns null with the owner set to the
        /// expression type. Each segment must exist on the current type, because the result is
        /// dereferenced right away.
        /// </summary>
        private IMemberInfo GetMemberInfo(string memberPath, out ITypeInfo ownerTypeInfo) {
            var typeInfo = ExpressionTypeInfo;
            ownerTypeInfo = typeInfo;
            var members = memberPath.Split('.', '[', ']').Where(x => !string.IsNullOrWhiteSpace(x));
            IMemberInfo result = null;
            foreach (var memberStr in members) {
                result = typeInfo.FindMember(memberStr);
                ownerTypeInfo = typeInfo;
                typeInfo = result.IsList ? result.ListElementTypeInfo : result.MemberTypeInfo;
            }
            return result;
        }
        public ExpressionEditorLogic EditorLogic { get; set; }
        public IMemoEdit ExpressionMemoEdit { get; set; }
        public ISelector ListOfInputTypes { get; set; }
        /// <summary>
        /// Resolves at each access, so callers get the tree selector in fields mode and the flat
        /// list selector otherwise.
        /// </summary>
        public ISelector ListOfInputParameters { get { return _showTree ? InputParametersTreeSelector : _inputParametersSelector; } }
        public ISelector FunctionsTypes { get; set; }
        /// <summary>
        /// Drops the last character of the localized text and appends ": {0}". A message "Bad
        /// expression." becomes "Bad expression: {0}", ready for string.Format.
        /// </summary>
        public string FilterCriteriaInvalidExpressionExMessage {
            get {
                var inner = Localizer.Active.GetLocalizedString(StringId.FilterCriteriaInvalidExpressionEx);
                return inner.Remove(inner.Length - 1) + ": {0}";
            }
        }
        public string FilterCriteriaInvalidExpressionMessage { get { return Localizer.Active.GetLocalizedString(StringId.FilterCriteriaInvalidExpression); } }
        /// <summary>
        /// Must be called before the edit control is created; the model lookup, the lookup row and
        /// the popups all use these values.
        /// </summary>
        public void Setup(IObjectSpace objectSpace, XafApplication application) {
            _objectSpace = objectSpace;
            _application = application;
        }
        /// <summary>
        /// Dispatches callbacks from the client scripts by parameter string. Each branch ends by
        /// refreshing the logic's lists, because a callback rebuilds the editor's state on the
        /// server.
        /// </summary>
        public void ProcessAction(string parameter) {
            if (parameter == ValidationParameter) {
                var expression = EditorLogic.GetExpression();
                // When the memo had a non-empty selection, only that span is validated. For
                // example, "[A] + [B]" with saved "6 9" validates "[B]", from Substring(6, 3).
                if (_selectionValues.Contains(_selectionValues.ClientInstanceName)) {
                    var selectionValuesString = (string)_selectionValues.Get(_selectionValues.ClientInstanceName);
                    if (!string.IsNullOrWhiteSpace(selectionValuesString)) {
                        var selectionValues = selectionValuesString.Split(' ');
                        int selectionStart, selectionEnd;
                        if (int.TryParse(selectionValues[0], out selectionStart) && int.TryParse(selectionValues[1], out selectionEnd) && selectionStart != selectionEnd) {
                            expression = expression.Substring(selectionStart, selectionEnd - selectionStart);
                        }
                    }
                }
                ((ASPxFullExpressionPropertyEditorLogic)EditorLogic).ValidateExpressionEx(expression);
                EditorLogic.OnInputTypeChanged();
            }
            if (parameter == DebugParameter) {
                // Parameter values are gathered only for a helper object with subscribers;
                // otherwise the dictionary stays empty.
                var args = new CollectParametersValuesEventArgs(new Dictionary<string, object>());
                if (CurrentObject is ExpressionEditorHelper && CollectParametersValues != null) {
                    foreach (var parameterString in ((ExpressionEditorHelper)CurrentObject).Parameters.Keys) { args.ParametersDictionary.Add(parameterString, null); }
                    CollectParametersValues(this, args);
                }
                // Same selection narrowing as the validation branch, so a selected span is
                // evaluated on its own.
                var expression = EditorLogic.GetExpression();
                if (_selectionValues.Contains(_selectionValues.ClientInstanceName)) {
                    var selectionValuesString = (string)_selectionValues.Get(_selectionValues.ClientInstanceName);
                    if (!string.IsNullOrWhiteSpace(selectionValuesString)) {
                        var selectionValues = selectionValuesString.Split(' ');
                        int selectionStart, selectionEnd;
                        if (int.TryParse(selectionValues[0], out selectionStart) && int.TryParse(selectionValues[1], out selectionEnd) && selectionStart != selectionEnd) {
                            expression = expression.Substring(selectionStart, selectionEnd - selectionStart);
                        }
                    }
                }
                // Invalid expressions are not evaluated. The lists are still refreshed before
                // returning, since finally does not cover this path.
                if (!((ASPxFullExpressionPropertyEditorLogic)EditorLogic).ValidateExpressionEx(expression)) { EditorLogic.OnInputTypeChanged(); return; }
                try {
                    object lookupfindObject = null;
                    // The sample object is loaded from the find edit's handle, or null when no
                    // object was picked.
                    if (_lookupFindEdit != null) { lookupfindObject = string.IsNullOrWhiteSpace(_lookupFindEdit.Value) ? null : _objectSpace.GetObjectByHandle(_lookupFindEdit.Value); }
                    // Helper objects pass the collected parameter dictionary; other objects
                    // evaluate with no parameters.
                    var debugValue = CurrentObject is ExpressionEditorHelper ? ExpressionCalculator.GetValue(expression, lookupfindObject, args.ParametersDictionary) : ExpressionCalculator.GetValue(expression, lookupfindObject, null);
                    // Shows the debug caption followed by the value, or the localized null text
                    // when the result is null.
                    _testResult.Text = GetResourceString("DebugButton") + ": " + (debugValue == null ? CaptionHelper.GetLocalizedText("Texts", "NullValueText") : debugValue is string ? (string)debugValue : debugValue.ToString());
                } catch (InvalidPropertyPathException) {
                    _testResult.Text = GetResourceString("DebuggingObjectError");
                } finally {
                    EditorLogic.OnInputTypeChanged();
                }
            }
            // In tree mode the description is rebuilt from the focused member path. In list mode
            // the logic handles the new selection.
            if (parameter == InputParametersChangedParameter || parameter == InputParametersTreeChangedParameter) {
                EditorLogic.OnInputTypeChanged();
                if (_showTree) {
                    SetDescription(string.Empty);
                    _inputParametersTree.Focus();
                } else {
                    EditorLogic.OnInputParametersChanged();
                    _inputParameters.Focus();
                }
            }
            if (parameter == FunctionsTypesChangedParameter) {
                EditorLogic.OnFunctionTypeChanged();
                _functionsTypes.Focus();
            }
            if (parameter == InputTypesChangedParameter) {
                // Tree mode is chosen by comparing the selected item's text to the localized
                // fields caption. Functions mode, matched the same way, reloads the function list.
                _showTree = ((ListEditItem)ListOfInputTypes.SelectedItem).Text == GetResourceString("Fields.Text");
                _inputParameters.Visible = !_showTree;
                _inputParametersTree.Visible = _showTree;
                EditorLogic.OnInputTypeChanged();
                if (_showTree) {
                    EditorLogic.OnInputParametersChanged();
                } else if (((ListEditItem)ListOfInputTypes.SelectedItem).Text == GetResourceString("Functions.Text")) { EditorLogic.OnFunctionTypeChanged(); }
                _inputTypes.Focus();
            }
            if (parameter == LocalizedChangedParameter) {
                // Checked converts the current memo text to its localized form; unchecked replaces
                // it with the logic's expression.
                ExpressionMemoEdit.Text = _showLocalized.Checked ? ((ASPxFullExpressionPropertyEditorLogic)EditorLogic).GetLocalizedExpression(ExpressionMemoEdit.Text) : EditorLogic.GetExpression();
                IsLocalized = _showLocalized.Checked;
                EditorLogic.OnInputTypeChanged();
                EditorLogic.OnInputParametersChanged();
            }
        }
        /// <summary>
        /// Emits per-instance client helpers that debounce calls. Each new call clears the pending
        /// timer and schedules the function 500 ms later, so only the last call in a burst runs.
        /// EndCallback shares the same delay.
        /// </summary>
        private string GetTreeScript(string firstInstanceName) {
           var treeScript = string.Format(@"
var {0}_timeoutId = null;

window.{0}_FocusedNodeChanged = 
function {0}_FocusedNodeChanged(func) 
{{
	{0}_DelayedRefresh(func);
}}

function {0}_DelayedRefresh(func) 
{{
	if({0}_timeoutId)
	{{
		window.clearTimeout({0}_timeoutId);
	}}
	{0}_timeoutId = window.setTimeout(func, 500);
}}

window.{0}_EndCallback =
function {0}_EndCallback(func) 
{{
		{0}_DelayedRefresh(func);
}}    ", firstInstanceName);
            return treeScript;
        }
    }
}
