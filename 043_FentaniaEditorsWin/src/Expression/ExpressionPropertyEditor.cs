/*
 * Shows a string property in an ExpressionEdit box and, when the user clicks near the box's right
 * edge, opens a modal popup detail view over an ExpressionEditorHelper whose "Expression" item is
 * a FullExpressionPropertyEditor. Setup must run before any such click, because the popup is built
 * from the stored XafApplication. Parameter names are gathered through CollectParameters when the
 * control is created and handed to the helper. Parameter values that the inner editor asks for are
 * passed on through CollectParametersValues. On Accept the inner editor's logic checks the
 * expression, and only a passing expression is written back to PropertyValue; otherwise the popup
 * stays open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Win.Layout;
using DevExpress.Xpo;
using Fentania.Editors.Expression;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Win.Editors;
using QWhale.Editor.Win;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Persistent;
using DevExpress.XtraEditors.TextEditColumn;
using QWhale.Editor.Parser.Completion;
using QWhale.Editor.Words;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Fentania.Editors.Win.Expression
{
    public class ExpressionPropertyEditor : StringPropertyEditor, IComplexViewItem, IExpressionPropertyEditor
    {
        public ExpressionPropertyEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model)
        {
        }

        /// <summary>
        /// Set by Setup and used by PropertiesClick to create the object space, detail view and
        /// dialog controller.
        /// </summary>
        private XafApplication _application;

        public void Setup(IObjectSpace objectSpace, XafApplication application)
        {
            _application = application;
        }

        /// <summary>
        /// An explicit backing delegate lets CreateControlCore test for subscribers and invoke them
        /// directly.
        /// </summary>
        private EventHandler<CollectParametersEventArgs> _CollectParameters;
        public event EventHandler<CollectParametersEventArgs> CollectParameters
        {
            add { _CollectParameters += value; }
            remove { _CollectParameters -= value; }
        }

        private EventHandler<CollectParametersValuesEventArgs> _CollectParametersValues;
        public event EventHandler<CollectParametersValuesEventArgs> CollectParametersValues
        {
            add { _CollectParametersValues += value; }
            remove { _CollectParametersValues -= value; }
        }

        /// <summary>
        /// Stays null if no CollectParameters handler was attached when the control was created,
        /// and the helper then gets null Parameters.
        /// </summary>
        private Dictionary<string, string> _parameters;

        protected override object CreateControlCore()
        {
            // Raised once per control creation with an empty dictionary; the dictionary the
            // handlers leave in the args is the one kept.
            if (_CollectParameters != null)
            {
                CollectParametersEventArgs _e = new CollectParametersEventArgs(new Dictionary<string, string>());
                _CollectParameters(this, _e);
                _parameters = _e.ParametersDictionary;
            }
            ExpressionEdit _editor = new ExpressionEdit();
            _editor.Properties.Click += PropertiesClick;
            return _editor;
        }

        void PropertiesClick(object sender, EventArgs e)
        {
            // Click events without mouse coordinates are ignored.
            if (!(e is MouseEventArgs))
                return;
            MouseEventArgs _ea = (MouseEventArgs)e;

            ExpressionEdit _editor = (ExpressionEdit)Control;
            // Only clicks within 20 pixels of the right edge open the popup: width 200 and X 185
            // give 15, which opens it, while X 150 gives 50 and does nothing.
            if (_editor.Width - _ea.X < 20)
            {
                // Each popup gets its own object space, so the helper object is not part of the
                // current view's space.
                IObjectSpace _os = _application.CreateObjectSpace();
                ExpressionEditorHelper _editorHelper = new ExpressionEditorHelper()
                {
                    Expression = (string)PropertyValue,
                    ObjectType = FullExpressionPropertyEditorLogic.GetExpressionType(CurrentObject, MemberInfo, null),
                    ContextObject = CurrentObject,
                    Parameters = _parameters
                };

                DetailView _dv = _application.CreateDetailView(_os, _editorHelper, true);
                _dv.Caption = Model.Caption;
                if (_editorHelper.ObjectType != null)
                    _dv.Caption += " - " + _editorHelper.ObjectType.FullName;
                _dv.ViewEditMode = ViewEditMode.Edit;

                // The inner editor is located by item Id "Expression"; First throws if the view
                // has no such item.
                FullExpressionPropertyEditor _innerEditor = (FullExpressionPropertyEditor)_dv.Items.First(x => x.Id == "Expression");
                _innerEditor.CollectParametersValues += EditorCollectParametersValues;

                DialogController _dialogController = _application.CreateController<DialogController>();
                // FrameAssigned publishes the dialog window to the static
                // FullExpressionPropertyEditor.CurrentEditorFrame, which all editors share.
                _dialogController.FrameAssigned += DialogControllerFrameAssigned;
                _dialogController.Accepting += DialogControllerAccepting;

                ShowViewParameters _svp = new ShowViewParameters(_dv)
                {
                    Context = TemplateContext.PopupWindow,
                    TargetWindow = TargetWindow.NewModalWindow
                };
                _svp.Controllers.Add(_dialogController);
                _application.ShowViewStrategy.ShowView(_svp, new ShowViewSource(null, null));
                return;
            }
        }

        private void EditorCollectParametersValues(object sender, CollectParametersValuesEventArgs e)
        {
            // The inner editor's dictionary is rewrapped so outer subscribers see this editor as
            // sender; the cast requires a Dictionary<string, object>. Whatever dictionary the
            // subscribers leave is copied back to the inner args.
            CollectParametersValuesEventArgs _e = new CollectParametersValuesEventArgs((Dictionary<string, object>)e.ParametersDictionary);
            if (_CollectParametersValues != null)
                _CollectParametersValues(this, _e);
            e.ParametersDictionary = _e.ParametersDictionary;
        }

        void DialogControllerFrameAssigned(object sender, EventArgs e)
        {
            DialogController _dialog = (DialogController)sender;
            // Detached on first call, so the shared frame is set once per dialog.
            _dialog.FrameAssigned -= DialogControllerFrameAssigned;
            FullExpressionPropertyEditor.CurrentEditorFrame = _dialog.Frame as WinWindow;
        }

        void DialogControllerAccepting(object sender, DialogControllerAcceptingEventArgs e)
        {
            DialogController _dialog = (DialogController)sender;
            var _dv = (DetailView)_dialog.Frame.View;
            FullExpressionPropertyEditor _innerEditor = (FullExpressionPropertyEditor)_dv.Items.First(x => x.Id == "Expression");
            FullExpressionPropertyEditorLogic _logic = (FullExpressionPropertyEditorLogic)_innerEditor.EditorLogic;
            // If validation fails, Cancel keeps the popup open and both handlers stay attached, so
            // the user can correct the expression and accept again.
            if (_logic.ValidateExpressionEx(null))
            {
                _dialog.Accepting -= DialogControllerAccepting;
                ExpressionEditorHelper _editor = (ExpressionEditorHelper)_dialog.Frame.View.CurrentObject;
                // Copies the helper's edited expression into the bound property of this editor.
                PropertyValue = _editor.Expression;
                _innerEditor.CollectParametersValues -= EditorCollectParametersValues;
            }
            else
                e.Cancel = true;
        }
    }
}
