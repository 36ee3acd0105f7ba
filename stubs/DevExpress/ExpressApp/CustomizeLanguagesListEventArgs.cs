// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp {
    public class CustomizeLanguagesListEventArgs : EventArgs {
        public CustomizeLanguagesListEventArgs(IList<string> languages) {
            Languages = languages;
        }
        public IList<string> Languages { get; private set; }
    }
}
