// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.XtraRichEdit {
    // The rich text editor's namespace (members come with their callers).
    public class RichEditControl {
    }
}
