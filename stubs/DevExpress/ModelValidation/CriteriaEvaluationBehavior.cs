// Stand-in for the framework's enumeration CriteriaEvaluationBehavior.

namespace DevExpress.Persistent.Validation {
    public enum CriteriaEvaluationBehavior {
        InTransaction,
        BeforeTransaction,
    }
}
