/*
 * Configures a web spin editor from a spin-edit model node. It parses the model's minimum, maximum
 * and increment text and applies the limits only when the inherited CheckMinMaxPossibleValues
 * accepts them. It applies the increment only when it is non-zero, then reads UseSpin to decide
 * whether DisableSpinChanging turns stepping off.
 */
using System;
using System.Globalization;
using DevExpress.ExpressApp.Model;

using Fentania.Editors.Model;
using Fentania.Editors.NumericEditors;

namespace Fentania.Editors.Web {
    public class ASPxSpinHelper:SpinHelper {
        public static void ControlSetup(DevExpress.Web.ASPxEditors.ASPxSpinEdit spin, Fentania.Editors.Model.IModelMemberSpinEdit model, NumericEditorsEnum editType) {
            // Empty or unparseable model text leaves its value at 0, so a MinValue of "abc" gives
            // min 0.
            Decimal min;
            Decimal.TryParse(model.MinValue, out min);
            Decimal max;
            Decimal.TryParse(model.MaxValue, out max);
            Decimal incr;
            Decimal.TryParse(model.Increment, out incr);
            if (CheckMinMaxPossibleValues(editType, min, max)) {
                spin.MinValue = min;
                spin.MaxValue = max;
            }
            if (incr != 0)
                spin.Increment = incr;

            switch (model.UseSpin) {
                case DevExpress.Utils.DefaultBoolean.False:
                    DisableSpinChanging(spin);
                    break;
                case DevExpress.Utils.DefaultBoolean.Default:
                    if (!SpinIsNeed(min, max, spin.Increment))
                        DisableSpinChanging(spin);
                    break;
            }
        }

        private static void DisableSpinChanging(DevExpress.Web.ASPxEditors.ASPxSpinEdit spin) {
            spin.SpinButtons.ShowIncrementButtons = false;
            spin.AllowMouseWheel = false;
            // Key codes 40 and 38 are the down and up arrows: they pin both limits to the last
            // value so it cannot step, while any other key restores the limits captured here, so
            // min and max must be set before this runs.
            spin.ClientSideEvents.KeyDown = string.Format(CultureInfo.InvariantCulture, "function(sender, e) {{ if (e.htmlEvent.keyCode == 40 || e.htmlEvent.keyCode == 38) {{ sender.maxValue = sender.minValue = sender.lastChangedValue; }} else {{ sender.maxValue = {0}; sender.minValue = {1}; }}}}", spin.MaxValue, spin.MinValue);
        }
    }
}
