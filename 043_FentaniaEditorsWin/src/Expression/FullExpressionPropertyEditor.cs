/*
 * Builds a Windows Forms expression editor for an XAF detail view. It shows a memo for the
 * expression text with validate and debug buttons, a row of operator buttons, lists of input
 * types, functions and parameters (or a field tree), a description label, a lookup for a sample
 * object and a localized-display checkbox. CreateControlCore builds the controls and wraps them in
 * memo and selector wrappers. It then hands them to a FullExpressionPropertyEditorLogic, which
 * fills the lists and calls back through the public IExpressionEditor members. Typing writes the
 * memo text to PropertyValue, and ReadValueCore loads it back. Setup must supply the object space
 * and application before the control is created.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Data.ExpressionEditor;
using DevExpress.Data.Filtering.Exceptions;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Design;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.Native;
using DevExpress.XtraTreeList;
using Fentania.Editors.Expression;
using Fentania.Editors.Win.Model;
using Fentania.Utils;


namespace Fentania.Editors.Win.Expression
{
    public class FullExpressionPropertyEditor : WinPropertyEditor, IExpressionEditor, IComplexViewItem
    {
        /// <summary>
        /// Layout sizes in pixels. The parameter list is InputParametersHeight minus ComboBoxHeight
        /// tall while the functions combo is shown above it, so with these values the two together
        /// fill 240 pixels: 213 for the list and 27 for the combo.
        /// </summary>
        private const int ComboBoxHeight = 27;
        private const int OperatorButtonWidth = 35;
        private const int MainControlWidth = 525;
        private const int MemoButtonsSizeParameter = 50;
        private const int InputParametersHeight = 240;

        /// <summary>
        /// Smallest size of the hosting form, applied in CreateControlCore and restored by
        /// FormMinimumSizeChanged whenever anything else changes it.
        /// </summary>
        private const int MinimumFrameWidth = 560;
        private const int MinimumFrameHeight = 545;

        /// <summary>
        /// Static window that hosts the editor. When it is non-null while the control is built for
        /// an ExpressionEditorHelper object, the editor sizes that form and follows its resize
        /// events. Being static, it is shared by every instance of this editor.
        /// </summary>
        internal static WinWindow CurrentEditorFrame;

        private MemoEdit _memo;
        private ListBoxControl _inputTypes;
        private ListBoxControl _inputParameters;
        private TreeList _inputParametersTree;
        private ComboBoxEdit _functionsTypes;
        private LabelControl _descriptionLabel;
        private LabelControl _testResult;

        private SearchLookUpEdit _lookupFindEdit;

        private LayoutItemButton _plusButton;
        private LayoutItemButton _minusButton;
        private LayoutItemButton _multiplyButton;
        private LayoutItemButton _devideButton;
        private LayoutItemButton _percentButton;
        private LayoutItemButton _bracketsButton;
        private LayoutItemButton _equalButton;
        private LayoutItemButton _notEqualButton;
        private LayoutItemButton _lessButton;
        private LayoutItemButton _lessEqualButton;
        private LayoutItemButton _largerEqualButton;
        private LayoutItemButton _largerButton;
        private LayoutItemButton _andButton;
        private LayoutItemButton _orButton;
        private LayoutItemButton _notButton;
        private LayoutItemButton _debugButton;
        private LayoutItemButton _validateButton;

        private EditorButton _lookupDetailButton;
        private EditorButton _lookupPickButton;
        private CheckBox _showLocalized;

        /// <summary>
        /// Two selectors over the two ways of showing parameters: the flat list and the field tree.
        /// ListOfInputParameters returns one of them depending on _showTree. The tree selector
        /// stays null when the logic has no expression type.
        /// </summary>
        private ISelector _inputParametersSelector;
        private ISelector _inputParametersTreeSelector;
        private IObjectSpace _objectSpace;
        private XafApplication _application;
        private IModelClass _modelClass;

        /// <summary>
        /// Resource strings for captions, tool tips and list item texts, looked up through
        /// GetResourceString in the current UI culture.
        /// </summary>
        private readonly ResourceManager _resources;

        /// <summary>
        /// True while the selected input type is the fields entry. It decides which parameter
        /// control is visible, which selector ListOfInputParameters returns and whether
        /// SetDescription describes the focused tree node.
        /// </summary>
        private bool _showTree;
        private TableLayoutPanel _memoPanelControl;
        private TableLayoutPanel _inputParametersPanelControl;

        /// <summary>
        /// Mirrors the localized checkbox. It is false until the user ticks the box.
        /// </summary>
        public bool IsLocalized { get; private set; }

        public event EventHandler<CollectParametersValuesEventArgs> CollectParametersValues;

        /// <summary>
        /// Starts empty in the constructor. This editor exposes it but never reads or writes its
        /// entries.
        /// </summary>
        public Dictionary<string, string> FieldsCache { get; private set; }


        /// <summary>
        /// Must be called before CreateControlCore whenever the logic has an expression type,
        /// because control creation reads objects from _objectSpace and the model from
        /// _application.
        /// </summary>
        public void Setup(IObjectSpace objectSpace, XafApplication application)
        {
            _objectSpace = objectSpace;
            _application = application;
        }

        /// <summary>
        /// Only prepares the resource manager and the initial state. No control exists until
        /// CreateControlCore runs, so ReadValueCore and the IExpressionEditor members need the
        /// control to have been created first.
        /// </summary>
        public FullExpressionPropertyEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model)
        {
            var assembly = typeof(ExpressionPropertyEditorResources).Assembly;
            // Base name of the embedded resources, looked up in the assembly that holds
            // ExpressionPropertyEditorResources.
            _resources = new ResourceManager(
                "Fentania.Editors.Win.Expression.ExpressionPropertyEditorResources", assembly);

            FieldsCache = new Dictionary<string, string>();
            IsLocalized = false;
        }

        protected override void ReadValueCore()
        {
            _memo.TextChanged -= MemoTextChanged;
            // The stored value is passed through GetLocalizedExpression before it is shown in the
            // memo.
            ExpressionMemoEdit.Text = ((FullExpressionPropertyEditorLogic)EditorLogic).GetLocalizedExpression(
                (string)PropertyValue);
            // The handler is detached while the text is set and attached once after, so loading the
            // stored value does not write it straight back into PropertyValue or raise a value change.
            _memo.TextChanged += MemoTextChanged;

            // The caret goes after the last character.
            _memo.SelectionStart = _memo.Text.Length;
            _memo.SelectionLength = 0;
        }

        protected override object CreateControlCore()
        {
            // Outer panel with one column. The controls added at the end stack from top to bottom
            // in the order they are added: test result, memo row, operator row, input panel,
            // description, lookup and checkbox.
            var mainPanelControl = new TableLayoutPanel
            {
                RowCount = 4,
                ColumnCount = 1,
                Margin = new Padding(0),
                Padding = new Padding(0)
            };

            // Width 475 - 50 leaves 425 pixels for the memo, so it fits beside the two 50-pixel
            // buttons in the 530-pixel memo row.
            _memo = new MemoEdit
            {
                Height = MemoButtonsSizeParameter,
                Width = 475 - MemoButtonsSizeParameter,
                AutoSizeInLayoutControl = true,
                Margin = new Padding(0),
                Padding = new Padding(0)
            };

            _inputTypes = new ListBoxControl { Height = InputParametersHeight, Width = 125 };
            _inputParameters = new ListBoxControl { Height = InputParametersHeight - ComboBoxHeight, Width = 390, IncrementalSearch = true };
            _functionsTypes = new ComboBoxEdit { Height = ComboBoxHeight, Width = 390 };

            // The minimum and maximum heights are both 28. A maximum width of 0 places no limit on
            // width, so vertical auto-size cannot make the label taller or shorter than 28 pixels.
            _descriptionLabel = new LabelControl
            {
                ShowToolTips = true,
                Width = MainControlWidth,
                AutoSizeMode = LabelAutoSizeMode.Vertical,
                Height = 28,
                MinimumSize = new Size(MainControlWidth, 28), 
                MaximumSize = new Size(0, 28) 
            };

            // Tool tips of the test result label are plain text and wrap at 700 pixels. This
            // matters because ShowError puts the full, multi-line error text there.
            var toolTipController = new ToolTipController
            {
                AllowHtmlText = false,
                SuperTipMaxWidth = 700
            };

            // HTML formatting is enabled for the label text. This label shows validation errors
            // and debug results, and every handler that changes the input clears it first.
            _testResult = new LabelControl
            {
                AllowHtmlString = true,
                AllowHtmlTextInToolTip = DefaultBoolean.True,
                Width = MainControlWidth,
                AutoSizeMode = LabelAutoSizeMode.Vertical,
                MinimumSize = new Size(MainControlWidth, 14),
                ShowToolTips = true,
                ToolTipController = toolTipController
            };

            _inputParametersTree = new TreeList
            {
                Height = InputParametersHeight,
                Width = 390
            };
            // The tree is only for browsing and picking fields. Its cells cannot be edited.
            _inputParametersTree.OptionsBehavior.Editable = false;

            _inputParametersTree.FocusedNodeChanged += InputParametersTreeFocusedNodeChanged;
            _inputParametersTree.MouseDoubleClick += InputParametersTreeMouseDoubleClick;

            // _showTree is false on a first build, so the flat list starts visible and the tree
            // starts hidden.
            _inputParameters.Visible = !_showTree;
            _inputParametersTree.Visible = _showTree;

            _validateButton = new LayoutItemButton
            {
                Image = ResourceImageHelper.CreateImageFromResources("Fentania.Editors.Win.Expression.Images.Action_Validate.png", GetType().Assembly),
                Height = MemoButtonsSizeParameter,
                Width = MemoButtonsSizeParameter,
                ToolTip = GetResourceString("ValidateButton"),
                ShowToolTips = true,
                Margin = new Padding(0),
                Padding = new Padding(0)
            };
            _validateButton.Click += ValidateButtonClick;

            _debugButton = new LayoutItemButton
            {
                Image = ResourceImageHelper.CreateImageFromResources("Fentania.Editors.Win.Expression.Images.Action_Debug.png", GetType().Assembly),
                Height = MemoButtonsSizeParameter,
                Width = MemoButtonsSizeParameter,
                ToolTip = GetResourceString("DebugButton"),
                ShowToolTips = true,
                Margin = new Padding(0),
                Padding = new Padding(0)
            };
            _debugButton.Click += DebugButtonClick;

            // A three-column row holding, from left to right, the memo, the validate button and
            // the debug button.
            _memoPanelControl = new TableLayoutPanel();
            _memoPanelControl.Height = MemoButtonsSizeParameter;
            _memoPanelControl.Width = 530;
            _memoPanelControl.ColumnCount = 3;
            _memoPanelControl.Margin = new Padding(0);
            _memoPanelControl.Padding = new Padding(0);
            _memoPanelControl.AutoSizeMode = AutoSizeMode.GrowAndShrink;

            _memoPanelControl.Controls.Add(_memo);
            _memoPanelControl.Controls.Add(_validateButton);
            _memoPanelControl.Controls.Add(_debugButton);

            var panelControl = InitializeOperatiosButtons();

            // A two-by-two grid whose first column holds the input type list across both rows
            // because of the row span below. The functions combo, the parameter list and the field
            // tree follow it in the order they are added.
            _inputParametersPanelControl = new TableLayoutPanel
            {
                Height = 250,
                Width = 530,
                ColumnCount = 2,
                RowCount = 2,
                Margin = new Padding(0),
                Padding = new Padding(0)
            };

            _inputParametersPanelControl.Controls.Add(_inputTypes);
            _inputParametersPanelControl.Controls.Add(_functionsTypes);
            _inputParametersPanelControl.Controls.Add(_inputParameters);
            _inputParametersPanelControl.Controls.Add(_inputParametersTree);

            _inputParametersPanelControl.SetRowSpan(_inputTypes, 2);

            // The wrappers are assigned before EditorLogic is built and initialized, so the logic
            // can reach every control through this editor's properties when it fills them.
            ListOfInputTypes = new ListBoxControlWrappper(_inputTypes);
            _inputParametersSelector = new ListBoxControlWrappper(_inputParameters);
            FunctionsTypes = new ComboBoxEditWrappper(_functionsTypes);

            ExpressionMemoEdit = new MemoEditWrapper(_memo);

            EditorLogic = new FullExpressionPropertyEditorLogic(this, CurrentObject, MemberInfo);

            // Everything tied to a concrete expression type is set up here: the field tree, the
            // lookup of sample objects and the model class used for their display text. Without an
            // expression type, _lookupFindEdit and the tree selector stay null.
            if (((FullExpressionPropertyEditorLogic)EditorLogic).ExpressionType != null)
            {
                _inputParametersTreeSelector = new TreeListWrapper(_inputParametersTree, ((FullExpressionPropertyEditorLogic)EditorLogic).ExpressionType.Type, (FullExpressionPropertyEditorLogic)EditorLogic);
                _lookupFindEdit = new SearchLookUpEdit { Width = 522};
                // The lookup offers every object of the expression type from the object space
                // passed to Setup.
                _lookupFindEdit.Properties.DataSource = _objectSpace.GetObjects(ExpressionTypeInfo.Type);

                _lookupFindEdit.CustomDisplayText += LookupFindEditCustomDisplayText;
                var image = ImageLoader.Instance.GetImageInfo("Changeover").Image;
                _lookupDetailButton = new EditorButton(ButtonPredefines.Glyph, image, null);
                _lookupFindEdit.Properties.Buttons.Add(_lookupDetailButton);
                // F3 opens the picker, the same as clicking this button. PropertiesButtonClick
                // tells the two buttons apart by reference.
                _lookupPickButton = new EditorButton(ButtonPredefines.Combo) { Enabled = true, Shortcut = new KeyShortcut(Shortcut.F3) };
                _lookupFindEdit.Properties.Buttons.Add(_lookupPickButton);
                _lookupFindEdit.Properties.ButtonClick += PropertiesButtonClick;
                _modelClass = _application.Model.BOModel.FirstOrDefault(x => x.TypeInfo == ExpressionTypeInfo);
                // When the edited object is a helper whose context object has the expression type,
                // that object is preselected as the sample for debugging.
                if (CurrentObject is ExpressionEditorHelper && ExpressionTypeInfo.Type.IsInstanceOfType(((ExpressionEditorHelper)CurrentObject).ContextObject))
                {
                    _lookupFindEdit.EditValue = ((ExpressionEditorHelper)CurrentObject).ContextObject;
                }
            }

            // Initialize runs before the first OnInputTypeChanged call so that the lists are
            // filled before the parameters for the current type are shown.
            EditorLogic.Initialize();

            EditorLogic.OnInputTypeChanged();

            // Selection handlers are attached only after the logic has filled the lists. Otherwise
            // the selection changes made during filling would clear the result and call back into
            // the logic.
            _inputTypes.SelectedIndexChanged += InputTypesSelectedIndexChanged;
            _functionsTypes.SelectedIndexChanged += FunctionsTypesSelectedIndexChanged;

            _inputParameters.SelectedIndexChanged += InputParametersSelectedIndexChanged;
            _inputParameters.DoubleClick += InputParametersDoubleClick;

            _showLocalized = new CheckBox { Text = GetResourceString("Localized"), Checked = false, Width = MainControlWidth };
            _showLocalized.CheckStateChanged += ShowLocalizedCheckStateChanged;

            mainPanelControl.Controls.Add(_testResult);
            mainPanelControl.Controls.Add(_memoPanelControl);
            mainPanelControl.Controls.Add(panelControl);
            mainPanelControl.Controls.Add(_inputParametersPanelControl);
            mainPanelControl.Controls.Add(_descriptionLabel);
            mainPanelControl.Controls.Add(_lookupFindEdit);
            mainPanelControl.Controls.Add(_showLocalized);

            // Frame setup applies only to the dedicated editor window, where the edited object is
            // an ExpressionEditorHelper. The form starts at its minimum size and scrolls when its
            // content is larger.
            if (CurrentEditorFrame != null && (ObjectType == typeof(ExpressionEditorHelper)))
            {
                _startSize = new Size(MinimumFrameWidth, MinimumFrameHeight);
                _previousSize = _startSize;

                CurrentEditorFrame.Form.MinimumSize = _startSize;

                CurrentEditorFrame.Form.VerticalScroll.Enabled = true;
                CurrentEditorFrame.Form.HorizontalScroll.Enabled = true;
                CurrentEditorFrame.Form.AutoScroll = true;

                CurrentEditorFrame.Form.Size = _startSize;

                // ResizeBegin stores the size at the start of a drag, and SizeChanged turns each
                // change into deltas that ResizeControls applies.
                CurrentEditorFrame.Form.MinimumSizeChanged += FormMinimumSizeChanged;
                CurrentEditorFrame.Form.ResizeBegin += FormResizeBegin;
                CurrentEditorFrame.Form.SizeChanged += FormSizeChanged;
            }

            return mainPanelControl;
        }

        /// <summary>
        /// Switches the memo between the localized form of its current text and the form returned
        /// by GetExpression. Afterwards it refreshes the tree and reruns the type and parameter
        /// updates so that the lists and description follow the new mode.
        /// </summary>
        private void ShowLocalizedCheckStateChanged(object sender, EventArgs e)
        {
            IsLocalized = _showLocalized.Checked;

            ExpressionMemoEdit.Text = IsLocalized ? ((FullExpressionPropertyEditorLogic)EditorLogic).GetLocalizedExpression(ExpressionMemoEdit.Text) : EditorLogic.GetExpression();

            _inputParametersTree.RefreshDataSource();

            EditorLogic.OnInputTypeChanged();
            EditorLogic.OnInputParametersChanged();
        }

        /// <summary>
        /// The deltas are the old size minus the new size, so a form that grows gives negative
        /// deltas. For example, a width going from 560 to 660 gives widthDelta -100. _previousSize
        /// is updated afterwards so the next event measures only its own change.
        /// </summary>
        private void FormSizeChanged(object sender, EventArgs e)
        {
            var heightDelta = _previousSize.Height - CurrentEditorFrame.Form.Size.Height;
            var widthDelta = _previousSize.Width - CurrentEditorFrame.Form.Size.Width;

            ResizeControls(heightDelta, widthDelta);

            _previousSize = CurrentEditorFrame.Form.Size;
        }

        /// <summary>
        /// Subtracts the deltas from the controls that stretch with the form. Negative deltas
        /// therefore enlarge them. Continuing the example, a widthDelta of -100 makes the memo,
        /// labels, combo, list, tree and lookup 100 pixels wider. Only the input panel, the tree
        /// and the two lists change height.
        /// </summary>
        private void ResizeControls(int heightDelta, int widthDelta)
        {
            _memoPanelControl.Width -= widthDelta;
            _inputParametersPanelControl.Width -= widthDelta;
            _inputParametersPanelControl.Height -= heightDelta;

            _memo.Width -= widthDelta;

            _descriptionLabel.Width -= widthDelta;
            _testResult.Width -= widthDelta;
            _functionsTypes.Width -= widthDelta;

            if (_inputParametersTree != null)
            {
                _inputParametersTree.Width -= widthDelta;
                _inputParametersTree.Height -= heightDelta;
            }

            _inputParameters.Width -= widthDelta;

            if (_lookupFindEdit != null)
            {
                _lookupFindEdit.Width -= widthDelta;
            }

            _inputTypes.Height -= heightDelta;
            _inputParameters.Height -= heightDelta;
        }

        /// <summary>
        /// Puts the minimum size back each time it changes, so the form can never be made smaller
        /// than 560 by 545.
        /// </summary>
        private void FormMinimumSizeChanged(object sender, EventArgs e)
        {
            CurrentEditorFrame.Form.MinimumSize = new Size(MinimumFrameWidth, MinimumFrameHeight);
        }

        /// <summary>
        /// Records the starting size of a drag so FormSizeChanged computes its first delta from the
        /// size the form really had.
        /// </summary>
        private void FormResizeBegin(object sender, EventArgs e)
        {
            _previousSize = CurrentEditorFrame.Form.Size;
        }

        /// <summary>
        /// Runs on every text change while attached, so PropertyValue follows each keystroke.
        /// </summary>
        private void MemoTextChanged(object sender, EventArgs e)
        {
            OnControlValueChanged();
            PropertyValue = ExpressionMemoEdit.Text;
        }

        /// <summary>
        /// Builds one row of fifteen operator buttons in fifteen columns. Each button uses the icon
        /// at its own index, 0 to 14, in a strip of 24 by 24 icons. The order in which buttons are
        /// added to the row must match that index order for icons and columns to stay in step.
        /// </summary>
        private TableLayoutPanel InitializeOperatiosButtons()
        {
            var result = new TableLayoutPanel
                              {
                                  Height = 25,
                                  Width = 600,
                                  ColumnCount = 15,
                                  Margin = new Padding(0),
                                  Padding = new Padding(0)
                              };

            var buttonsImages = ResourceImageHelper.CreateImageListFromResources("Fentania.Editors.Win.Expression.Images.FormulaWizardIcons.png", GetType().Assembly, new Size(24, 24), Color.Transparent);

            _plusButton = new LayoutItemButton
                              {
                                  Image = buttonsImages.Images[0],
                                  Width = OperatorButtonWidth,
                                  Margin = new Padding(0),
                                  Padding = new Padding(0)
                              };
            // Each operator is pasted with a space on both sides, such as " + ", so it does not
            // run into the tokens next to it.
            _plusButton.Click += delegate { ExpressionMemoEdit.Paste(" + "); };

            _minusButton = new LayoutItemButton
                               {
                                   Image = buttonsImages.Images[1],
                                   Width = OperatorButtonWidth,
                                   Margin = new Padding(0),
                                   Padding = new Padding(0)
                               };
            _minusButton.Click += delegate { ExpressionMemoEdit.Paste(" - "); };

            _multiplyButton = new LayoutItemButton
                                  {
                                      Image = buttonsImages.Images[2],
                                      Width = OperatorButtonWidth,
                                      Margin = new Padding(0),
                                      Padding = new Padding(0)
                                  };
            _multiplyButton.Click += delegate { ExpressionMemoEdit.Paste(" * "); };

            _devideButton = new LayoutItemButton
                                {
                                    Image = buttonsImages.Images[3],
                                    Width = OperatorButtonWidth,
                                    Margin = new Padding(0),
                                    Padding = new Padding(0)
                                };
            _devideButton.Click += delegate { ExpressionMemoEdit.Paste(" / "); };

            _percentButton = new LayoutItemButton
                                 {
                                     Image = buttonsImages.Images[4],
                                     Width = OperatorButtonWidth,
                                     Margin = new Padding(0),
                                     Padding = new Padding(0)
                                 };
            _percentButton.Click += delegate { ExpressionMemoEdit.Paste(" % "); };

            _bracketsButton = new LayoutItemButton
                                  {
                                      Image = buttonsImages.Images[5],
                                      Width = OperatorButtonWidth,
                                      Margin = new Padding(0),
                                      Padding = new Padding(0)
                                  };
            // The brackets button pastes an empty pair " () " for the user to fill.
            _bracketsButton.Click += delegate { ExpressionMemoEdit.Paste(" () "); };

            _equalButton = new LayoutItemButton
                               {
                                   Image = buttonsImages.Images[6],
                                   Width = OperatorButtonWidth,
                                   Margin = new Padding(0),
                                   Padding = new Padding(0)
                               };
            _equalButton.Click += delegate { ExpressionMemoEdit.Paste(" == "); };

            _notEqualButton = new LayoutItemButton
                                  {
                                      Image = buttonsImages.Images[7],
                                      Width = OperatorButtonWidth,
                                      Margin = new Padding(0),
                                      Padding = new Padding(0)
                                  };
            _notEqualButton.Click += delegate { ExpressionMemoEdit.Paste(" != "); };

            _lessButton = new LayoutItemButton
                              {
                                  Image = buttonsImages.Images[8],
                                  Width = OperatorButtonWidth,
                                  Margin = new Padding(0),
                                  Padding = new Padding(0)
                              };
            _lessButton.Click += delegate { ExpressionMemoEdit.Paste(" < "); };

            _lessEqualButton = new LayoutItemButton
                                   {
                                       Image = buttonsImages.Images[9],
                                       Width = OperatorButtonWidth,
                                       Margin = new Padding(0),
                                       Padding = new Padding(0)
                                   };
            _lessEqualButton.Click += delegate { ExpressionMemoEdit.Paste(" <= "); };

            _largerEqualButton = new LayoutItemButton
                                     {
                                         Image = buttonsImages.Images[10],
                                         Width = OperatorButtonWidth,
                                         Margin = new Padding(0),
                                         Padding = new Padding(0)
                                     };
            _largerEqualButton.Click += delegate { ExpressionMemoEdit.Paste(" >= "); };

            _largerButton = new LayoutItemButton
                                {
                                    Image = buttonsImages.Images[11],
                                    Width = OperatorButtonWidth,
                                    Margin = new Padding(0),
                                    Padding = new Padding(0)
                                };
            _largerButton.Click += delegate { ExpressionMemoEdit.Paste(" > "); };

            _andButton = new LayoutItemButton
                             {
                                 Image = buttonsImages.Images[12],
                                 Width = OperatorButtonWidth,
                                 Margin = new Padding(0),
                                 Padding = new Padding(0)
                             };
            _andButton.Click += delegate { ExpressionMemoEdit.Paste(" And "); };

            _orButton = new LayoutItemButton
                            {
                                Image = buttonsImages.Images[13],
                                Width = OperatorButtonWidth,
                                Margin = new Padding(0),
                                Padding = new Padding(0)
                            };
            _orButton.Click += delegate { ExpressionMemoEdit.Paste(" Or "); };

            _notButton = new LayoutItemButton
                             {
                                 Image = buttonsImages.Images[14],
                                 Width = OperatorButtonWidth,
                                 Margin = new Padding(0),
                                 Padding = new Padding(0)
                             };
            _notButton.Click += delegate { ExpressionMemoEdit.Paste(" Not "); };

            result.Controls.Add(_plusButton);
            result.Controls.Add(_minusButton);
            result.Controls.Add(_multiplyButton);
            result.Controls.Add(_devideButton);
            result.Controls.Add(_percentButton);
            result.Controls.Add(_bracketsButton);

            result.Controls.Add(_equalButton);
            result.Controls.Add(_notEqualButton);
            result.Controls.Add(_lessButton);
            result.Controls.Add(_lessEqualButton);
            result.Controls.Add(_largerEqualButton);
            result.Controls.Add(_largerButton);

            result.Controls.Add(_andButton);
            result.Controls.Add(_orButton);
            result.Controls.Add(_notButton);

            return result;
        }

        /// <summary>
        /// Evaluates the expression against the sample object and shows the result or an error in
        /// the test label. Only the selected text is evaluated when the selection is not blank;
        /// otherwise the whole memo is evaluated.
        /// </summary>
        private void DebugButtonClick(object sender, EventArgs e)
        {
            // Parameter values are collected through the CollectParametersValues event. Each
            // parameter name of the helper is added with a null value, and subscribers are
            // expected to fill in the values before evaluation.
            var parameterDictionary = new CollectParametersValuesEventArgs(new Dictionary<string, object>());

            if (CurrentObject is ExpressionEditorHelper && CollectParametersValues != null)
            {
                foreach (var key in ((ExpressionEditorHelper)CurrentObject).Parameters.Keys)
                    parameterDictionary.ParametersDictionary.Add(key, null);

                CollectParametersValues(this, parameterDictionary);
            }

            _testResult.Text = string.Empty;
            // The text goes through ConvertToFields before validation and evaluation. If
            // validation fails, the method returns and leaves the result label as
            // ValidateExpressionEx set it.
            var expression = EditorLogic.ConvertToFields(string.IsNullOrWhiteSpace(ExpressionMemoEdit.SelectedText) ? ExpressionMemoEdit.Text : ExpressionMemoEdit.SelectedText);
            var validateResult = ((FullExpressionPropertyEditorLogic)EditorLogic).ValidateExpressionEx(expression);

            if (!validateResult) return;
            try
            {
                object obj = null;

                if (_lookupFindEdit != null)
                {
                    // The sample object is fetched into a new object space created for this
                    // evaluation. When there is no lookup, obj stays null.
                    obj = _application.CreateObjectSpace().GetObject(_lookupFindEdit.EditValue);
                }

                // Parameter values are passed only when the edited object is an
                // ExpressionEditorHelper. Any other object is evaluated with no parameters.
                var result = CurrentObject is ExpressionEditorHelper
                                 ? ExpressionCalculator.GetValue(expression, obj, parameterDictionary.ParametersDictionary)
                                 : ExpressionCalculator.GetValue(expression, obj, null);

                // A null result shows the localized null-value text. A string result is shown as
                // is, and any other value through ToString.
                _testResult.Text = GetResourceString("DebugButton") + ": " + (result == null ? CaptionHelper.GetLocalizedText("Texts", "NullValueText") : ((result is string) ? (string)result : result.ToString()));
            }
            catch (InvalidPropertyPathException)
            {
                _testResult.Text = GetResourceString("DebuggingObjectError");
            }
        }



        /// <summary>
        /// Chooses the text the lookup shows for an object. A null value keeps the default text.
        /// Without a model class or default property the object handle is shown, and it is also
        /// shown when the default property name matches no member. Otherwise the value of the
        /// default property is shown.
        /// </summary>
        private void LookupFindEditCustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var value = e.Value;
            if (value == null)
            {
                return;
            }
            if (_modelClass == null || _modelClass.DefaultProperty == null)
            {
                e.DisplayText = _objectSpace.GetObjectHandle(value);
                return;
            }
            var member = ExpressionTypeInfo.FindMember(_modelClass.DefaultProperty);
            if (member != null)
            {
                var val = member.GetValue(value);
                // A default property whose value is null shows an empty text.
                e.DisplayText = val is string ? (string)val : val != null ? val.ToString() : string.Empty;
            }
            else
            {
                e.DisplayText = _objectSpace.GetObjectHandle(value);
            }
        }

        /// <summary>
        /// Handles the two lookup buttons. The detail button opens the chosen object in a new
        /// detail view. The pick button opens a modal list of objects of the expression type from
        /// which exactly one must be chosen. Each click creates a new object space.
        /// </summary>
        private void PropertiesButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var targetSpace = _application.CreateObjectSpace();
            if (e.Button == _lookupDetailButton)
            {
                if (_lookupFindEdit.EditValue != null)
                {
                    var targetObject = targetSpace.GetObject(_lookupFindEdit.EditValue);
                    DevExpress.ExpressApp.View targetView = null;
                    if (Model != null)
                    {
                        // The model's LookupDetailView, when set, decides which detail view is
                        // used. Otherwise the default detail view of the object is created.
                        var lookupDetailView = ((IModelLookupPropertyEditor)Model).LookupDetailView;
                        targetView = lookupDetailView != null
                                         ? _application.CreateDetailView(targetSpace, lookupDetailView, true,
                                                                          targetObject)
                                         : _application.CreateDetailView(targetSpace, targetObject);
                    }
                    var parameters = new ShowViewParameters(targetView)
                    {
                        TargetWindow = TargetWindow.Default
                    };
                    _application.ShowViewStrategy.ShowView(parameters, new ShowViewSource(null, null));
                }
            }
            else if (e.Button == _lookupPickButton)
            {
                var popupFrame = _application.CreateFrame(FentaniaTemplateContext.LookupPopupFrame.Name);
                var view = _application.CreateListView(_application.CreateObjectSpace(), ExpressionTypeInfo.Type, true);
                var dialogController = new DialogController();
                // Accept stays disabled unless exactly one object is selected, so
                // DialogControllerAccepting always gets a single current object.
                dialogController.AcceptAction.SelectionDependencyType = SelectionDependencyType.RequireSingleObject;
                dialogController.AcceptAction.Caption = CaptionHelper.GetLocalizedText("DialogButtons", "OK");
                dialogController.AcceptAction.ToolTip = dialogController.AcceptAction.Caption;
                dialogController.CancelAction.Caption = CaptionHelper.GetLocalizedText("DialogButtons", "Cancel");
                dialogController.CancelAction.ToolTip = dialogController.CancelAction.Caption;
                dialogController.Accepting +=
                    new EventHandler<DialogControllerAcceptingEventArgs>(DialogControllerAccepting);
                var parameters = new ShowViewParameters(view) { TargetWindow = TargetWindow.NewModalWindow, Context = TemplateContext.LookupWindow };
                parameters.Controllers.Add(dialogController);
                _application.ShowViewStrategy.ShowView(parameters, new ShowViewSource(popupFrame, null));
            }
        }

        /// <summary>
        /// Places the accepted object from the popup list into the lookup. That object comes from
        /// the list view's own object space.
        /// </summary>
        private void DialogControllerAccepting(object sender, DialogControllerAcceptingEventArgs e)
        {
            var result = e.AcceptActionArgs.CurrentObject;
            _lookupFindEdit.EditValue = result;
        }

        /// <summary>
        /// Clears the previous result and validates only the selected text. ValidateExpressionEx is
        /// expected to report its outcome through ShowError or ShowErrorExtended.
        /// </summary>
        private void ValidateButtonClick(object sender, EventArgs e)
        {
            _testResult.Text = string.Empty;
            ((FullExpressionPropertyEditorLogic)EditorLogic).ValidateExpressionEx(ExpressionMemoEdit.SelectedText);
        }

        /// <summary>
        /// Inserts the selected field only when the double click lands on a node cell. A click on
        /// empty space or on a header has no node or column and changes nothing.
        /// </summary>
        private void InputParametersTreeMouseDoubleClick(object sender, MouseEventArgs e)
        {
            _testResult.Text = string.Empty;

            TreeListHitInfo hitInfo = _inputParametersTree.CalcHitInfo(e.Location);

            if (hitInfo.Node != null && hitInfo.Column != null)
            {
                // The inserted text replaces the current selection, or goes at the caret when
                // nothing is selected. For example, with text "A + B", selection start 4 and
                // length 1, the item "[X]" gives "A + [X]".
                ExpressionMemoEdit.Text = ExpressionMemoEdit.Text.Substring(0, ExpressionMemoEdit.SelectionStart) + ListOfInputParameters.SelectedItem + ExpressionMemoEdit.Text.Substring(ExpressionMemoEdit.SelectionStart + ExpressionMemoEdit.SelectionLength);
            }
        }

        /// <summary>
        /// Moving the focus in the tree refreshes the parameter description through the logic, the
        /// same as a selection change in the flat list.
        /// </summary>
        private void InputParametersTreeFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            _testResult.Text = string.Empty;

            EditorLogic.OnInputParametersChanged();
        }

        /// <summary>
        /// Same insertion as the tree double click, using the item selected in the flat list.
        /// </summary>
        private void InputParametersDoubleClick(object sender, EventArgs e)
        {
            _testResult.Text = string.Empty;
            ExpressionMemoEdit.Text = ExpressionMemoEdit.Text.Substring(0, ExpressionMemoEdit.SelectionStart) + ListOfInputParameters.SelectedItem + ExpressionMemoEdit.Text.Substring(ExpressionMemoEdit.SelectionStart + ExpressionMemoEdit.SelectionLength);
        }

        private void InputParametersSelectedIndexChanged(object sender, EventArgs e)
        {
            _testResult.Text = string.Empty;
            EditorLogic.OnInputParametersChanged();
        }

        private void FunctionsTypesSelectedIndexChanged(object sender, EventArgs e)
        {
            _testResult.Text = string.Empty;
            EditorLogic.OnFunctionTypeChanged();
        }

        /// <summary>
        /// Identifies the chosen input type by comparing its text with resource strings in the
        /// current UI culture, so the list must be filled with those same strings. The fields entry
        /// switches to the tree. The functions entry also refreshes the functions for the current
        /// function type.
        /// </summary>
        private void InputTypesSelectedIndexChanged(object sender, EventArgs e)
        {
            _testResult.Text = string.Empty;

            _showTree = (string)ListOfInputTypes.SelectedItem == GetResourceString("Fields.Text");

            _inputParameters.Visible = !_showTree;
            _inputParametersTree.Visible = _showTree;

            EditorLogic.OnInputTypeChanged();

            if ((string)ListOfInputTypes.SelectedItem == GetResourceString("Functions.Text"))
                EditorLogic.OnFunctionTypeChanged();
        }

        #region IExpressionEditor Members

        /// <summary>
        /// Returns null when the resource has no entry for the id, as ResourceManager.GetString
        /// does.
        /// </summary>
        public string GetResourceString(string stringId)
        {
            return _resources.GetString(stringId, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// Makes the parameter list shorter by the combo height so that the combo and the list
        /// together match the current height of the input type list, which may have been changed by
        /// resizing.
        /// </summary>
        public void ShowFunctionsTypes()
        {
            _functionsTypes.Visible = true;

            _inputParameters.Height = _inputTypes.Height - ComboBoxHeight;
        }

        /// <summary>
        /// With the combo hidden, the parameter list takes the full height of the input type list.
        /// </summary>
        public void HideFunctionsTypes()
        {
            _functionsTypes.Visible = false;

            _inputParameters.Height = _inputTypes.Height;
        }

        /// <summary>
        /// Newlines become spaces so the error fits on the single-line label. The tool tip keeps
        /// the original text with its line breaks.
        /// </summary>
        public void ShowError(string error)
        {
            _testResult.Text = error.Replace('\n', ' ');
            _testResult.ToolTip = error;
        }

        /// <summary>
        /// The label shows the short error on one line, and the tool tip holds the separate full
        /// text.
        /// </summary>
        public void ShowErrorExtended(string error, string fullErrorText)
        {
            _testResult.Text = error.Replace('\n', ' ');
            _testResult.ToolTip = fullErrorText;
        }

        /// <summary>
        /// Builds a resource id from a function type name. For example, "Math" gives
        /// "functionsTypes.Properties.Math".
        /// </summary>
        public string GetFunctionTypeStringID(string functionType)
        {
            return "functionsTypes.Properties." + functionType;
        }

        #endregion

        /// <summary>
        /// Only valid after CreateControlCore has set EditorLogic. It is null when the logic has no
        /// expression type.
        /// </summary>
        private ITypeInfo ExpressionTypeInfo
        {
            get { return ((FullExpressionPropertyEditorLogic)EditorLogic).ExpressionType; }
        }

        /// <summary>
        /// Sizes tracked for the resize logic. _previousSize holds the form size seen by the last
        /// resize event or drag start.
        /// </summary>
        private Size _startSize;
        private Size _previousSize;

        /// <summary>
        /// Shows the given description, or a generated one when the tree is visible and a node has
        /// focus. A focused node with a blank key clears the label for a moment, but the passed
        /// description is then written over it.
        /// </summary>
        public void SetDescription(string description)
        {
            var toolTipText = description;
            if (_showTree && _inputParametersTree.FocusedNode != null)
            {
                var value = _inputParametersTree.FocusedNode.GetDisplayText("KeyValue");
                if (string.IsNullOrWhiteSpace(value)) _descriptionLabel.Text = string.Empty;
                else
                {
                    ITypeInfo ownerTypeInfo;
                    // The node's key is a member path resolved from the expression type.
                    // ownerTypeInfo receives the type that declares the last member, which is
                    // needed for its caption.
                    var memberInfo = GetMemberInfo(value, out ownerTypeInfo);

                    var template = GetResourceString("FieldDescriptionTemplate");
                    // For a collection the element type is named; otherwise the member's own type
                    // is named.
                    var fullTypeName1 = memberInfo.IsList ? memberInfo.ListElementTypeInfo.FullName : memberInfo.MemberTypeInfo.FullName;
                    // The tool tip always holds the full type name. Only the label text below has
                    // the name shortened.
                    toolTipText = string.Format(template, CaptionHelper.GetMemberCaption(ownerTypeInfo, memberInfo.Name), memberInfo.Name,
                                                   GetSimpleType(memberInfo), fullTypeName1);
                    var fullTypeName = memberInfo.IsList ? memberInfo.ListElementTypeInfo.FullName : memberInfo.MemberTypeInfo.FullName;
                    // Type names longer than 100 characters are cut to 90 characters plus "...".
                    // For example, a 120-character name is shown as 93 characters.
                    if (fullTypeName.Length > 100) fullTypeName = fullTypeName.Substring(0, 90) + "...";
                    description = string.Format(template, CaptionHelper.GetMemberCaption(ownerTypeInfo, memberInfo.Name), memberInfo.Name, GetSimpleType(memberInfo), fullTypeName);
                }
            }
            _descriptionLabel.Text = description;
            _descriptionLabel.ToolTip = toolTipText;
        }

        /// <summary>
        /// Maps a member to a localized kind word. The checks run in order, so an enum is reported
        /// as an enum before the collection and string checks are reached, and any type no check
        /// matches gets the class text.
        /// </summary>
        private string GetSimpleType(IMemberInfo memberInfo)
        {
            if (memberInfo.MemberType.IsEnum)
            {
                return GetResourceString("Field.Enum");
            }
            if (memberInfo.IsList)
            {
                return GetResourceString("Field.Collection");
            }
            if (memberInfo.MemberType == typeof(string))
            {
                return GetResourceString("Field.String");
            }
            if (memberInfo.MemberType == typeof(int) || memberInfo.MemberType == typeof(float) ||
                    memberInfo.MemberType == typeof(double) || memberInfo.MemberType == typeof(decimal))
                return GetResourceString("Field.String");
            return GetResourceString("Field.Class");
        }

        /// <summary>
        /// Walks a member path one segment at a time from the expression type. It moves into the
        /// element type of collections and into the member type otherwise. Dots and square brackets
        /// both separate segments, and blank pieces are dropped. For example,
        /// "Customer.Address.City" returns the City member, with ownerTypeInfo set to the type of
        /// Address. A path with no segments returns null and leaves ownerTypeInfo as the expression
        /// type.
        /// </summary>
        private IMemberInfo GetMemberInfo(string memberPath, out ITypeInfo ownerTypeInfo)
        {
            ITypeInfo currentTypeInfo = ExpressionTypeInfo;
            ownerTypeInfo = currentTypeInfo;
            IEnumerable<string> splittedPath = memberPath.Split('.', '[', ']').Where(x => !string.IsNullOrWhiteSpace(x));
            IMemberInfo result = null;
            foreach (string memberName in splittedPath)
            {
                result = currentTypeInfo.FindMember(memberName);
                ownerTypeInfo = currentTypeInfo;
                currentTypeInfo = result.IsList ? result.ListElementTypeInfo : result.MemberTypeInfo;
            }
            return result;
        }

        public ExpressionEditorLogic EditorLogic { get; set; }

        public IMemoEdit ExpressionMemoEdit { get; set; }

        public ISelector ListOfInputTypes { get; set; }

        /// <summary>
        /// Lets the logic work with whichever parameter control is visible without knowing which
        /// one it is.
        /// </summary>
        public ISelector ListOfInputParameters
        {
            get
            {
                return _showTree ? _inputParametersTreeSelector : _inputParametersSelector;
            }
        }

        public ISelector FunctionsTypes { get; set; }

        /// <summary>
        /// Adapts a DevExpress message into a format string. The last character is dropped and ":
        /// {0}" is appended. For example, "Abc." would become "Abc: {0}", and the caller fills in
        /// {0}.
        /// </summary>
        public string FilterCriteriaInvalidExpressionExMessage
        {
            get
            {
                var message = DevExpress.XtraEditors.Controls.Localizer.Active.GetLocalizedString(StringId.FilterCriteriaInvalidExpressionExMessage);
                return message.Remove(message.Length - 1) + ": {0}";
            }
        }

        public string FilterCriteriaInvalidExpressionMessage
        {
            get { return DevExpress.XtraEditors.Controls.Localizer.Active.GetLocalizedString(StringId.FilterCriteriaInvalidExpressionMessage); }
        }

    }
}
