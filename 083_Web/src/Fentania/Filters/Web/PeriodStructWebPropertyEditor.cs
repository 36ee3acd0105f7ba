/*
 * Edits a PeriodStruct property on the web as a read-only drop-down box whose drop-down window
 * holds a PeriodWebControl. A callback panel wraps the box. When the drop-down closes, client
 * script makes the panel call back to the server, and the box text is refreshed from ControlValue
 * there. Changes in the period control reach the property through its ValueChanged event, and the
 * same control supplies ControlValue.
 */
using System;
using DevExpress.ExpressApp.Web.Editors;
using DevExpress.ExpressApp.Model;
using Fentania.Base;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxCallbackPanel;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxEditors;
using DevExpress.ExpressApp.Web;

namespace Fentania.Filters.Web
{
    public class PeriodStructWebPropertyEditor : WebPropertyEditor
    {
        public PeriodStructWebPropertyEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model)
        {
        }

        /// <summary>
        /// Holds the edited period, and GetControlValueCore reads the value from it. It is created
        /// together with the panel.
        /// </summary>
        private PeriodWebControl _controlTemplate;
        private ASPxDropDownEdit _dropDownEdit;
        private ASPxCallbackPanel _panel;


        protected override WebControl CreateEditModeControlCore()
        {

            _panel = new ASPxCallbackPanel();
            _panel.Callback += _panel_Callback;
            // With AllowUserInput false the text box only displays the period, so the value can
            // change only through the drop-down window.
            _dropDownEdit = new ASPxDropDownEdit() { AllowUserInput = false, Width = Unit.Percentage(100) };
            _panel.Controls.Add(_dropDownEdit);
            _panel.Load += new EventHandler(control_Load);

            _controlTemplate = new PeriodWebControl();
            _controlTemplate.ValueChanged += EditValueChangedHandler;

            _dropDownEdit.DropDownWindowTemplate = _controlTemplate;
            _dropDownEdit.DropDownWindowTemplate = _controlTemplate;

            return _panel;
        }

        void _panel_Callback(object sender, CallbackEventArgsBase e)
        {
            _dropDownEdit.Text = this.ControlValue.ToString();
        }

        void control_Load(object sender, EventArgs e)
        {
            // The doubled braces are escapes for string.Format. The {0} slot receives the panel's
            // ClientID, and the resulting client function finds the panel on window and calls
            // PerformCallback only if it exists.
            string functionString = "\r\nfunction(s, e) \r\n{{\r\n\tvar panel = window['{0}'];\r\n\tif (panel) panel.PerformCallback();\r\n}}";
            // Load runs on every request, so the box text follows the current value after ordinary
            // postbacks as well as callbacks.
            _dropDownEdit.Text = this.ControlValue.ToString();
            _dropDownEdit.ClientSideEvents.CloseUp = string.Format(functionString, _panel.ClientID);
        }
        public override void BreakLinksToControl(bool unwireEventsOnly)
        {
            if (_controlTemplate != null)
                _controlTemplate.ValueChanged -= EditValueChangedHandler;
            if (_panel != null)
            {
                _panel.Callback -= _panel_Callback;
                _panel.Load -= new EventHandler(control_Load);
            }
            base.BreakLinksToControl(unwireEventsOnly);


        }
        protected override void ReadEditModeValueCore()
        {
            // The value is only pushed once the edit control has been created, and only when the
            // view shows an object (a page of the detail view opened with no object has none).
            if (_controlTemplate != null && PropertyValue != null)
                
                _controlTemplate.Value = (PeriodStruct)PropertyValue;
        }
        protected override object GetControlValueCore()
        {
            if (_controlTemplate != null)
            {
                return _controlTemplate.Value;
            }
            // Before CreateEditModeControlCore has run there is no control to read, so null is
            // returned instead of a period.
            return null;
        }
    }
}
