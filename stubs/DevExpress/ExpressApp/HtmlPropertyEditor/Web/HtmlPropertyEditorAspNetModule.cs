// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.HtmlPropertyEditor.Web {
    // The module of the web HTML editor; HTML text shows in ASPxHtmlPropertyEditor where the model
    // names it, so it registers nothing.
    public sealed class HtmlPropertyEditorAspNetModule : ModuleBase {
    }
}
