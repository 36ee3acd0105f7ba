// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.HtmlPropertyEditor.Win {
    // The module of the Win HTML editor; HTML text shows in the shell's plain string editor, so it
    // registers nothing.
    public sealed class HtmlPropertyEditorWindowsFormsModule : ModuleBase {
    }
}
