// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Globalization;

namespace DevExpress.ExpressApp {
    // The culture the application formats values with; handlers may change it.
    public class CustomizeFormattingCultureEventArgs : EventArgs {
        public CustomizeFormattingCultureEventArgs(CultureInfo formattingCulture) {
            FormattingCulture = formattingCulture;
        }
        public CultureInfo FormattingCulture { get; set; }
    }
}
