// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Win.Templates.ActionContainers.Items;
using DevExpress.XtraBars;

namespace DevExpress.ExpressApp.Win.Templates {
    // Makes the bar item of an action by its kind; a module may put in its own factory through
    // BarActionItemsFactoryProvider.Instance.
    public class BarActionItemsFactory {
        public BarActionItemsFactory(BarManager barManager) {
            Manager = barManager;
        }
        public BarManager Manager { get; private set; }
        public BarActionBaseItem CreateBarActionItem(ActionBase action) {
            BarActionBaseItem item = CreateActionItem(action);
            if (item != null && CustomizeActionControl != null) CustomizeActionControl(this, new CustomizeActionControlEventArgs(action, item));
            return item;
        }
        // Raised for every action item made, its bar item made.
        public static event System.EventHandler<CustomizeActionControlEventArgs> CustomizeActionControl;
        // Null for a kind of action this factory cannot show (parametrized actions).
        protected virtual BarActionBaseItem CreateActionItem(ActionBase action) {
            if (action is SimpleAction) return new BarSimpleActionItem((SimpleAction)action, Manager);
            if (action is SingleChoiceAction) return new BarSingleChoiceActionItem((SingleChoiceAction)action, Manager);
            if (action is PopupWindowShowAction) return new BarPopupWindowShowActionItem((PopupWindowShowAction)action, Manager);
            return null;
        }
    }

    public interface IBarActionItemsFactoryProvider {
        BarActionItemsFactory CreateBarActionItemsFactory(BarManager barManager);
    }

    public static class BarActionItemsFactoryProvider {
        private class DefaultProvider : IBarActionItemsFactoryProvider {
            public BarActionItemsFactory CreateBarActionItemsFactory(BarManager barManager) {
                return new BarActionItemsFactory(barManager);
            }
        }
        private static IBarActionItemsFactoryProvider instance;
        public static IBarActionItemsFactoryProvider Instance {
            get { return instance ?? (instance = new DefaultProvider()); }
            set { instance = value; }
        }
    }

    public class CustomizeActionControlEventArgs : System.EventArgs {
        public CustomizeActionControlEventArgs(ActionBase action, BarActionBaseItem actionControl) {
            Action = action;
            ActionControl = actionControl;
        }
        public ActionBase Action { get; private set; }
        public BarActionBaseItem ActionControl { get; private set; }
    }
}
