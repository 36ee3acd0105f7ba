using DevExpress.ExpressApp;

namespace Fentania.BCDemo.Module.Win {
    /// <summary>
    /// The demo's WinForms module, added by its application after the platform modules; the demo
    /// has no WinForms controllers or editors of its own, so it adds nothing to them.
    /// </summary>
    public sealed class BCDemoWindowsFormsModule : ModuleBase {
    }
}
