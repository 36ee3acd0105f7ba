// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Chart.Win {
    // The Win chart list editor module; no chart views are in the model here, so it registers nothing.
    public sealed class ChartWindowsFormsModule : ModuleBase {
    }
}
