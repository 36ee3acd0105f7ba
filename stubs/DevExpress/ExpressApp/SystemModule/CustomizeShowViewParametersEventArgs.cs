// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.SystemModule {
    // Lets handlers change the view an action is about to show.
    public class CustomizeShowViewParametersEventArgs : EventArgs {
        public CustomizeShowViewParametersEventArgs(ShowViewParameters showViewParameters) {
            ShowViewParameters = showViewParameters;
        }
        public ShowViewParameters ShowViewParameters { get; private set; }
    }
}
