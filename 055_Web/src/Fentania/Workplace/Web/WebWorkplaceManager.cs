/*
 * Web variant of the workplace manager: it logs the user off when selection is cancelled, rebuilds
 * navigation and clears the main view after a workplace is set, and switches by setting the
 * workplace and then redirecting to the default page. Its workplace list holds an empty descriptor
 * plus the workplaces of all roles for a configurator user, and only the current user's role
 * workplaces otherwise.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.Web;
using System.Collections;
using DevExpress.ExpressApp.Security;
using Fentania.Workplace;
using DevExpress.ExpressApp.SystemModule;

namespace Fentania.Workplace.Web {
    public class WebWorkplaceManager : WorkplaceManager {
        public override void CancelWorkplaceSelect() {
            Application.LogOff();
        }
        public override void SetWorkplace(WorkplaceDescriptor workplace) {
            base.SetWorkplace(workplace);
            if (Application.MainWindow != null) {
                ShowNavigationItemController showNavigationController = Application.MainWindow.GetController<ShowNavigationItemController>();
                if (showNavigationController != null && showNavigationController.Active && showNavigationController.ShowNavigationItemAction.SelectedItem != null) {
                    showNavigationController.RecreateNavigationItems();
                }
                // Clearing the view drops whatever view the previous workplace was showing.
                Application.MainWindow.SetView(null);
            }
        }
        internal WebWorkplaceManager(WebApplication application, WorkplaceConfig workplaceConfig)
            : base(application, workplaceConfig) { }
        protected override WorkplaceSelector CreateWorkplaceSelector() {
            return new WebWorkplaceSelector(this);
        }
        protected override bool SwitchWorkplaceCore(WorkplaceDescriptor workplace) {
            SetWorkplace(workplace);
            WebApplication.Redirect(WebApplication.DefaultPage, false);
            return true;
        }
        protected override IList<WorkplaceDescriptor> GetWorkplaceList() {
            var result = new List<WorkplaceDescriptor>();
            if (IsWorkplaceConfiguratorUser()) {
                // Configurator users get a blank descriptor at the head of the list.
                result.Add(new WorkplaceDescriptor());
                AddWorkplacesOfAllRoles(result, true);
            } else {
                AddWorkplacesOfCurrentUserRoles(result, true);
            }
            // An empty list becomes null, which the main window controller treats as having no
            // workplaces and uses to hide its action.
            if (result.Count > 0) {
                return result;
            }
            else {
                return null;
            }
        }
    }
}
