// Stand-in for the DevExpress framework, which is not available here.
using System.Web.UI;

namespace DevExpress.ExpressApp.Web.TestScripts {
    public enum TestControlType { Other, Action, Field, Table }

    // Names a page's controls for recorded test scripts; no test-script runner is here, so it keeps nothing.
    public class TestScriptsManager {
        public TestScriptsManager(Page page) {
        }
        public void RegisterControl(string controlType, string controlId, TestControlType testControlType, string caption) {
        }
        public void AllControlRegistered(string script) {
        }
    }
}
