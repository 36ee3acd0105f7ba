// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.FileAttachments.Win {
    // The module of the Win file attachment editors; file data members show in the shell's plain
    // editors, so it registers nothing.
    public sealed class FileAttachmentsWindowsFormsModule : ModuleBase {
    }
}
