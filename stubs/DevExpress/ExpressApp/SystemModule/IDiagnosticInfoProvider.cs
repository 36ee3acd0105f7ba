// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Actions;

namespace DevExpress.ExpressApp.SystemModule {
    public interface IDiagnosticInfoProvider {
        ChoiceActionItem DiagnosticActionItem { get; }
        string GetDiagnosticInfoObjectString();
    }
}
