/*
 * Turns the string settings of a spin-edit model into limits, step and button visibility on a spin
 * repository item, and tells the calling editor whether spinning stays allowed. Bounds are applied
 * only when CheckMinMaxPossibleValues accepts them for the given editor type. The increment is
 * applied only when it is nonzero. UseSpin then picks the button handling.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Fentania.Editors.Model;
using Fentania.Editors.NumericEditors;

namespace Fentania.Editors.Win.NumericPropertyEditors {
    public class WinSpinHelper : SpinHelper {
        public static bool ControlSetup(object editWithSpin, IModelMemberSpinEdit model, NumericEditorsEnum editType) {
            bool spinUse = true;
            
            var control = editWithSpin as RepositoryItemSpinEdit;
            // Nothing to configure, so the item is left as it is and spinning stays allowed.
            if (control == null || model == null) return true;

            decimal minValue;
            // Parsing uses the current culture; an empty or unparsable string leaves 0, so a
            // missing MinValue acts as 0 below.
            Decimal.TryParse(model.MinValue, out minValue);
            decimal maxValue;
            Decimal.TryParse(model.MaxValue, out maxValue);
            decimal increment;
            Decimal.TryParse(model.Increment, out increment);

            if (CheckMinMaxPossibleValues(editType, minValue, maxValue)) {
                control.MinValue = minValue;
                control.MaxValue = maxValue;       
            }
            if (increment != 0) {
                control.Increment = increment;
            }

            switch (model.UseSpin) {
                case DevExpress.Utils.DefaultBoolean.Default:
                    // Uses the parsed bounds even if they were not applied, and the item's current
                    // increment, which keeps its prior value when the model increment was 0.
                    if (SpinIsNeed(minValue, maxValue, control.Increment)) break;
                    foreach (var button in control.Buttons.OfType<EditorButton>()) {
                        // Spinning is reported off only when the item has at least one
                        // EditorButton to hide; with no buttons the result stays true.
                        spinUse = false;
                        button.Enabled = false;
                        button.Visible = false;
                    }
                    break;
                case DevExpress.Utils.DefaultBoolean.False:
                    foreach (var button in control.Buttons.OfType<EditorButton>()) {
                        spinUse = false;
                        button.Enabled = false;
                        button.Visible = false;
                    }
                    break;
                case DevExpress.Utils.DefaultBoolean.True:
                    break;
            }

            return spinUse;
        }
    }
}
