// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Validation.Win {
    // The Win part of validation: broken rules reach the user through the shell's message boxes,
    // so it registers nothing of its own.
    public sealed class ValidationWindowsFormsModule : ModuleBase {
    }
}
