// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.XtraPrinting {
    // The printing namespace of the report controls (members come with their callers).
    public class PrintingSystem {
    }
}
