// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using DevExpress.Persistent.Validation;

namespace DevExpress.ExpressApp.Validation {
    // The rules the application model holds; handlers add their own.
    public class CustomizeRulesEventArgs : EventArgs {
        private readonly List<IRule> rules = new List<IRule>();
        public List<IRule> Rules {
            get { return rules; }
        }
    }
}
