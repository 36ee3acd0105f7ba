// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.ExpressApp.Win.Editors {
    // A text box with a drop-down of predefined values; any text may be entered.
    public class PredefinedValuesStringEdit : ComboBox {
        public PredefinedValuesStringEdit(int maxLength, IEnumerable<string> predefinedValues) {
            DropDownStyle = ComboBoxStyle.DropDown;
            if (maxLength > 0) MaxLength = maxLength;
            Items.AddRange(predefinedValues.Cast<object>().ToArray());
        }
    }
}

namespace DevExpress.ExpressApp.Editors {
    public static class PredefinedValuesEditorHelper {
        // Values separated by semicolons, e.g. "Low;Normal;High".
        public static IEnumerable<string> CreatePredefinedValuesFromString(string predefinedValues) {
            return (predefinedValues ?? string.Empty).Split(';').Select(v => v.Trim()).Where(v => v.Length > 0).ToList();
        }
    }
}
