/*
 * Provides a web string property editor that places the base text box beside an edit button inside
 * a callback panel, where the button opens a modal popup for editing the expression. Setup must
 * run before CreateControlCore, because building the control casts the stored application to
 * WebApplication to generate the popup script. Each time the popup opens, a fresh object space and
 * detail view of an ExpressionEditorHelper are built from the current value, object and
 * parameters. When the popup is accepted, valid text is held in _expression and written by
 * WriteValueCore in place of the text box value, while parameter values are relayed from the
 * popup's editor to this editor's subscribers.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Utils;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.Persistent.Base;
using DevExpress.Web.ASPxCallbackPanel;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxEditors;
using Fentania.Editors.Expression;
using XafVariantString = System.String;

#endregion

namespace Fentania.Editors.Web.Expression
{
    public class ASPxExpressionPropertyEditor :
        ASPxStringPropertyEditor, IComplexViewItem, IExpressionPropertyEditor
    {
        public event EventHandler<CollectParametersEventArgs> CollectParameters;

        public event EventHandler<CollectParametersValuesEventArgs> CollectParametersValues;

        /// <summary>
        /// Stays null when no CollectParameters handler is attached, and is then passed as null to
        /// the helper's Parameters.
        /// </summary>
        Dictionary<string, string> _parameters;
        XafApplication _application;
        /// <summary>
        /// Holds validated popup text until the next write; it is cleared on each popup open and
        /// after each write.
        /// </summary>
        string _expression;
        ASPxCallbackPanel _callbackPanel;
        ASPxButton _button;
        PopupWindowShowAction _openExpressionEditorAction;

        public ASPxExpressionPropertyEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model)
        {
        }

        #region IComplexViewItem Members

        public void Setup(IObjectSpace objectSpace, XafApplication application)
        {
            _application = application;
        }

        #endregion

        protected override object CreateControlCore()
        {
            // Raised only when subscribed; handlers may replace the dictionary, and the one left
            // in the arguments is kept.
            if (CollectParameters != null)
            {
                var args = new CollectParametersEventArgs(new Dictionary<string, string>());
                CollectParameters(this, args);
                _parameters = args.ParametersDictionary;
            }

            // The tooltip is looked up for the current UI culture; a missing key leaves the
            // tooltip null.
            var resourceManager = new ResourceManager("Fentania.Editors.Web.Expression.ASPxExpressionPropertyEditorResources",
                typeof(ASPxExpressionPropertyEditorResources).Assembly);
            // The button is shown only in edit mode, and AutoPostBack is off so that the client
            // script below handles the click.
            _button = new ASPxButton() { ToolTip = resourceManager.GetString("OpenExpressionEditor", CultureInfo.CurrentCulture), Visible = ViewEditMode == ViewEditMode.Edit, AutoPostBack = false };
            ASPxImageHelper.SetImageProperties(_button.Image, "Action_Edit");
            _button.Height = new Unit(21, UnitType.Pixel);

            // A single row holds two cells: the editor cell takes the full width and the button
            // cell is 10 pixels wide, so the text box stretches and the button stays at its right.
            var innerTable = new Table();
            innerTable.Rows.Add(new TableRow());
            innerTable.Rows[0].Width = new Unit(100, UnitType.Percentage);
            var editorCell = new TableCell { Width = new Unit(100, UnitType.Percentage) };
            editorCell.Attributes["align"] = "left";
            editorCell.Attributes["valign"] = "middle";
            var editorControl = (Control)base.CreateControlCore();
            editorCell.Controls.Add(editorControl);
            var buttonCell = new TableCell { Width = new Unit(10, UnitType.Pixel) };
            buttonCell.Controls.Add(_button);
            buttonCell.Attributes["align"] = "left";
            buttonCell.Attributes["valign"] = "middle";
            innerTable.Rows[0].Cells.Add(editorCell);
            innerTable.Rows[0].Cells.Add(buttonCell);
            innerTable.CellPadding = 0;
            innerTable.CellSpacing = 0;

            // The client name is built from the property name, so a property "Criteria" gives
            // "Criteria_CallbackPanel".
            _callbackPanel = new ASPxCallbackPanel { ClientInstanceName = PropertyName + "_CallbackPanel" };
            _callbackPanel.Controls.Add(innerTable);
            _openExpressionEditorAction = new PopupWindowShowAction();
            _openExpressionEditorAction.CustomizePopupWindowParams += OpenExpressionEditorActionCustomizePopupWindowParams;
            _openExpressionEditorAction.Execute += OpenExpressionEditorActionExecute;
            // Throws if the application passed to Setup is not a WebApplication, or if Setup has
            // not run.
            string url =
                ((WebApplication)_application).PopupWindowManager.GenerateModalOpeningScript(_button, _openExpressionEditorAction, 0, 0, false, "");
            // The generated opening script is delayed by 400 ms, and processOnServer is set to
            // false so the click is not also sent to the server.
            _button.ClientSideEvents.Click = "function(sender, e) {window.setTimeout(function(){" + url + "}, 400); e.processOnServer = false; }";
            return _callbackPanel;
        }

        /// <summary>
        /// Runs when the popup is accepted; First throws if the view has no item with Id
        /// "Expression".
        /// </summary>
        void OpenExpressionEditorActionExecute(object sender, PopupWindowShowActionExecuteEventArgs e)
        {
            var dv = (DetailView)e.PopupWindowView;
            var editor = (ASPxFullExpressionPropertyEditor)dv.Items.First(x => x.Id == "Expression");
            if (((ASPxFullExpressionPropertyEditorLogic)editor.EditorLogic).ValidateExpressionEx())
            {
                var helper = (ExpressionEditorHelper)dv.CurrentObject;
                _expression = helper.Expression;
                // Reports the change through the base class's edit-value-changed handler, with
                // this editor as sender.
                EditValueChangedHandler(this, new EventArgs());
            }
            else
            {
                e.CanCloseWindow = false;
                // The window stays open, so the handlers detached on accept are attached again.
                editor.CollectParametersValues += EditorCollectParametersValues;
                e.PopupWindow.GetController<DialogController>().Accepting += DialogControllerAccepting;
            }
        }

        void OpenExpressionEditorActionCustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs e)
        {
            // Each open gets its own object space for the helper and its detail view.
            var os = _application.CreateObjectSpace();
            var helper = new ExpressionEditorHelper()
            {
                Expression = (XafVariantString)PropertyValue,
                ObjectType = ASPxFullExpressionPropertyEditorLogic.GetExpressionType(CurrentObject, MemberInfo),
                ContextObject = CurrentObject,
                Parameters = _parameters
            };
            // _expression is cleared on every open, so a cancelled popup does
            // not leave an earlier accepted text behind.
            _expression = null;
            var dv = _application.CreateDetailView(os, helper);
            dv.Caption = Model.Caption;
            // When an object type is found, its full name is appended, e.g. "Criteria -
            // MyApp.Customer".
            if (helper.ObjectType != null)
            {
                dv.Caption += " - " + helper.ObjectType.FullName;
            }

            dv.ViewEditMode = ViewEditMode.Edit;
            var editor = (ASPxFullExpressionPropertyEditor)dv.Items.First(x => x.Id == "Expression");
            editor.CollectParametersValues += EditorCollectParametersValues;

            // Its Accepting handler detaches the subscriptions made here once the user accepts.
            var dialogController = _application.CreateController<DialogController>();
            e.Context = TemplateContext.PopupWindow;
            e.View = dv;
            e.DialogController = dialogController;
            dialogController.Accepting += DialogControllerAccepting;
        }

        /// <summary>
        /// Copies the popup editor's dictionary into new arguments raised with this editor as
        /// sender, then hands back whatever dictionary the subscribers left; with no subscribers
        /// the original dictionary passes through unchanged.
        /// </summary>
        void EditorCollectParametersValues(object sender, CollectParametersValuesEventArgs e)
        {
            var args = new CollectParametersValuesEventArgs(e.ParametersDictionary);
            if (CollectParametersValues != null)
            {
                CollectParametersValues(this, args);
            }
            e.ParametersDictionary = args.ParametersDictionary;
        }

        protected override void WriteValueCore()
        {
            // Empty or whitespace-only popup text falls back to the text box value; clearing
            // afterwards makes later writes read the control again.
            PropertyValue = (String.IsNullOrWhiteSpace(_expression)) ? GetControlValueCore() : _expression;
            _expression = null;
        }

        /// <summary>
        /// Detaches both handlers so the popup's controller and editor no longer call back into
        /// this editor; the item lookup throws if "Expression" is absent.
        /// </summary>
        void DialogControllerAccepting(object sender, DialogControllerAcceptingEventArgs e)
        {
            var controller = (DialogController)sender;
            var dv = (DetailView)controller.Frame.View;
            var editor = (ASPxFullExpressionPropertyEditor)dv.Items.First(x => x.Id == "Expression");
            controller.Accepting -= DialogControllerAccepting;
            editor.CollectParametersValues -= EditorCollectParametersValues;
        }
    }
}
