// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp {
    // Whether a new window may be reused for the next view or stays a window of its own.
    public enum NewWindowTarget { Default, Separate }
}
