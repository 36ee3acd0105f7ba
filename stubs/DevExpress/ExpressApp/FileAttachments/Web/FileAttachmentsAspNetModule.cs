// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.FileAttachments.Web {
    // The module of the web file attachment editors; file data members show in FileDataPropertyEditor
    // where the model names it, so it registers nothing.
    public sealed class FileAttachmentsAspNetModule : ModuleBase {
    }
}
