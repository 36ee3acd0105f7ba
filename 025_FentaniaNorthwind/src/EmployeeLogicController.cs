/*
 * A logic controller for Employee views that only writes a trace entry at each view lifecycle
 * hook, under the category "Fentania logic controller". CreateInstance returns a new instance on
 * every call. The controller holds no state.
 */
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using Fentania.LogicController;
using Fentania.Northwind.Classifiers;

namespace Fentania.Northwind
{
    public class EmployeeLogicController : LogicControllerBase<Employee>
    {
        public static EmployeeLogicController CreateInstance()
        {
            return new EmployeeLogicController();
        }

        public override void OnDeactivated(LogicControllerViewController controller)
        {
            ShowLogicWork("OnDeactivated");
        }

        public override void OnActivated(LogicControllerViewController controller)
        {
            ShowLogicWork("OnActivated");
        }

        public override void OnViewControlsCreated(LogicControllerViewController controller)
        {
            ShowLogicWork("OnViewControlsCreated");
        }

        /// <summary>
        /// Each hook passes its own name here, so the log shows the order in which the hooks fire.
        /// </summary>
        private void ShowLogicWork(string msg)
        {
            Tracing.Tracer.LogValue("Fentania logic controller", msg);
        }
    }
}
