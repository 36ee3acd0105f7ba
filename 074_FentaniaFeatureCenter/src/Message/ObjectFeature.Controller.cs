/*
 * For detail views, turns off the refresh, record-navigation and modification controllers of the
 * frame while the view shows MessageObjectFeature. It does this through one keyed entry in each
 * controller's Active list, and OnDeactivated removes that entry again.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;

namespace Fentania.FeatureCenter.Message
{
    public class MessageDisableObjectSpaceActionsController : DevExpress.ExpressApp.ViewController<DevExpress.ExpressApp.DetailView>
    {
        private const string InactiveForWelcomeObject = "Inactive for MessageObjectFeature";

        public MessageDisableObjectSpaceActionsController()
        {
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            // The entry is false only for MessageObjectFeature, which deactivates the controller;
            // for any other type it is true and leaves the controller's state unchanged.
            Frame.GetController<RefreshController>().Active[InactiveForWelcomeObject] =
                View.ObjectTypeInfo.Type != typeof(MessageObjectFeature);
            Frame.GetController<RecordsNavigationController>().Active[InactiveForWelcomeObject] =
                View.ObjectTypeInfo.Type != typeof(MessageObjectFeature);
            Frame.GetController<ModificationsController>().Active[InactiveForWelcomeObject] =
                View.ObjectTypeInfo.Type != typeof(MessageObjectFeature);
        }

        protected override void OnDeactivated()
        {
            // Removing the key keeps the controllers from staying off after this view is gone and
            // the frame shows another one.
            Frame.GetController<RefreshController>().Active.RemoveItem(InactiveForWelcomeObject);
            Frame.GetController<RecordsNavigationController>().Active.RemoveItem(InactiveForWelcomeObject);
            Frame.GetController<ModificationsController>().Active.RemoveItem(InactiveForWelcomeObject);

            base.OnDeactivated();
        }
    }
}
