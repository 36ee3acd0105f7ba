// Stand-in for the DevExpress framework, which is not available here.

namespace DevExpress.Persistent.AuditTrail {
    // Kinds of audited change; callers only name the type.
    public enum AuditOperationType {
    }
}
