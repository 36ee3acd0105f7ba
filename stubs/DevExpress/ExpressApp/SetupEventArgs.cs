// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp {
    public class SetupEventArgs : EventArgs {
    }
}
