// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Persistent.Validation {
    // The results of every rule checked on one target.
    public class RuleSetValidationResult {
        private readonly List<RuleValidationResult> results = new List<RuleValidationResult>();
        public List<RuleValidationResult> Results {
            get { return results; }
        }
        public ValidationState State {
            get { return results.Any(r => r.State == ValidationState.Invalid) ? ValidationState.Invalid : ValidationState.Valid; }
        }
    }
}
