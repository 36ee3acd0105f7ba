// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp {
    // Handlers add the controllers the logon window gets besides its own.
    public class CreateCustomLogonWindowControllersEventArgs : EventArgs {
        private readonly List<Controller> controllers = new List<Controller>();
        public List<Controller> Controllers {
            get { return controllers; }
        }
    }
}
