// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Persistent.Validation {
    // The contexts rules are checked in: when an object is saved, or deleted.
    public enum DefaultContexts { Save, Delete }
}
