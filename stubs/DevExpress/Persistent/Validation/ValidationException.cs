// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Validation {
    // Thrown when an object breaks rules of the validated context.
    public class ValidationException : Exception {
        public ValidationException(string message) : base(message) { }
        public ValidationException(string message, RuleSetValidationResult result) : base(message) {
            Result = result;
        }
        public RuleSetValidationResult Result { get; private set; }
    }
}
