// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.SystemModule {
    public class DiagnosticInfoObject {
        public DiagnosticInfoObject(string info) {
            Info = info;
        }
        public string Info { get; private set; }
    }
}
