/*
 * Edits a PeriodStruct property in a web detail view by using a PeriodWebControl itself as the
 * edit-mode control, with no drop-down around it. The editor subscribes to the control's
 * ValueChanged event during setup and unsubscribes when links are broken, so changes in the
 * control reach the property through EditValueChangedHandler. Values go in by casting
 * PropertyValue and come out by reading the control's Value.
 */
using System;
using DevExpress.ExpressApp.Web.Editors;
using DevExpress.ExpressApp.Model;
using Fentania.Base;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;
using DevExpress.ExpressApp.Web;

namespace Fentania.Filters.Web
{
    public class ComplexPeriodStructWebPropertyEditor : WebPropertyEditor
    {
        public ComplexPeriodStructWebPropertyEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model)
        {
        }
        protected override WebControl CreateEditModeControlCore()
        {
            return new PeriodWebControl();
        }
        public override void BreakLinksToControl(bool unwireEventsOnly)
        {
            // Editor stays null until the edit control has been created, so this guard lets links
            // be broken on an editor whose control was never made.
            if (Editor != null)
                ((PeriodWebControl)Editor).ValueChanged -= EditValueChangedHandler;
            base.BreakLinksToControl(unwireEventsOnly);
        }
        protected override void SetupControl(WebControl control)
        {
            base.SetupControl(control);
            PeriodWebControl edit = (control as PeriodWebControl);
            if (edit != null)
            {
                edit.ValueChanged += EditValueChangedHandler;
            }
        }
        protected override void ReadEditModeValueCore()
        {
            ((PeriodWebControl)Editor).Value = (PeriodStruct)PropertyValue;
        }
        protected override object GetControlValueCore()
        {
            return ((PeriodWebControl)Editor).Value;
        }
    }
}
