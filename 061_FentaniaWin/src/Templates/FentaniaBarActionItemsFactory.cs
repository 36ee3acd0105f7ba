/*
 * Bar-item factory that gives three custom action types their own bar items and passes every other
 * action to the base factory.
 */
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Win.Templates.ActionContainers.Items;
using DevExpress.XtraBars;
using DevExpress.ExpressApp.Win.Templates;
using Fentania.Win.Templates.ActionContainers;
using DevExpress.ExpressApp;

namespace Fentania.Win.Templates {
    public class FentaniaBarActionItemsFactory : BarActionItemsFactory {
        public FentaniaBarActionItemsFactory(BarManager barManager) : base(barManager) { }
        protected override BarActionBaseItem CreateActionItem(ActionBase action) {
            // The checks run in this order, so an action that matches more than one type gets the
            // first matching item, and each as-cast follows a matching is check, so it cannot be
            // null.
            if (action is Fentania.Actions.AggregatedAction) {
                return new AggregatedActionItem(action as Fentania.Actions.AggregatedAction, Manager);
            }
            else if (action is Fentania.Actions.CheckAction) {
                return new CheckButtonItem(action as Fentania.Actions.CheckAction, Manager);
            }
            else if (action is Fentania.Actions.PopupContainerShowAction) {
                return new PopupContainerShowActionItem(action as Fentania.Actions.PopupContainerShowAction, Manager);
            }
            else return base.CreateActionItem(action);
        }
    }
}
