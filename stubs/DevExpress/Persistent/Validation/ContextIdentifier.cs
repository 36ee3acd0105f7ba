// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Persistent.Validation {
    public enum ContextIdentifier { Save, Delete }

    public enum CriteriaEvaluationBehavior { InTransaction, BeforeTransaction }

    public enum ValidationState { Valid, Invalid, Skipped }
}
