// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.ConditionalAppearance {
    public class CollectAppearanceRulesEventArgs : EventArgs {
        public CollectAppearanceRulesEventArgs() {
            AppearanceRules = new List<IAppearanceRuleProperties>();
        }
        public List<IAppearanceRuleProperties> AppearanceRules { get; private set; }
    }
}
