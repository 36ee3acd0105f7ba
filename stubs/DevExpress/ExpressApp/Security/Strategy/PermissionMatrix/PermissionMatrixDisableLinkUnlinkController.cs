// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Security.Strategy.PermissionMatrix {
    // Permission objects belong to their owner: nested lists of T offer no Link or Unlink.
    public class PermissionMatrixDisableLinkUnlinkController<T> : ViewController<ListView> {
        private const string ActiveKey = "PermissionMatrix";

        public PermissionMatrixDisableLinkUnlinkController() {
            TargetObjectType = typeof(T);
            TargetViewNesting = Nesting.Nested;
        }
        protected override void OnActivated() {
            base.OnActivated();
            SetLinkUnlinkActive(false);
        }
        protected override void OnDeactivated() {
            SetLinkUnlinkActive(true);
            base.OnDeactivated();
        }
        private void SetLinkUnlinkActive(bool active) {
            foreach (Controller controller in Frame.Controllers) {
                foreach (Actions.ActionBase action in controller.Actions) {
                    if (action.Id != "Link" && action.Id != "Unlink") continue;
                    if (active) action.Active.RemoveItem(ActiveKey);
                    else action.Active[ActiveKey] = false;
                }
            }
        }
    }
}
