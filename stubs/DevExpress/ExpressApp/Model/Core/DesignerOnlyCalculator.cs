// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Model.Core {
    // True while the model is edited by a designer rather than by a running program.
    public static class DesignerOnlyCalculator {
        public static bool IsRunFromDesigner { get; set; }
    }
}
