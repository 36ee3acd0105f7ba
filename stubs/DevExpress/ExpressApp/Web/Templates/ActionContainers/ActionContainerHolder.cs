// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Web.Templates.Controls;
using DevExpress.ExpressApp.Web.Templates.ActionContainers.Menu;
using DevExpress.Persistent.Validation;
using DevExpress.Web.ASPxMenu;

namespace DevExpress.ExpressApp.Web.Templates.ActionContainers {
    public enum ActionContainerStyle { Buttons, Links, ToolBar }

    public class CreateCustomMenuActionItemEventArgs : EventArgs {
        public CreateCustomMenuActionItemEventArgs(ActionBase action) {
            Action = action;
        }
        public ActionBase Action { get; private set; }
        public MenuActionItemBase ActionItem { get; set; }
    }

    // The actions of the categories in Categories (';'-separated; none: every action no other container
    // of the template takes), each as an item of its Menu; clicking an item runs its action.
    public class ActionContainerHolder : WebControl, IActionContainer, INamingContainer {
        private readonly List<ActionBase> actions = new List<ActionBase>();
        private readonly Dictionary<ActionBase, MenuActionItemBase> items = new Dictionary<ActionBase, MenuActionItemBase>();

        public ActionContainerHolder() : base(HtmlTextWriterTag.Div) {
            Menu = new ASPxMenu { ID = "Menu" };
            Menu.ItemClick += Menu_ItemClick;
            Controls.Add(Menu);
        }
        public event EventHandler<CreateCustomMenuActionItemEventArgs> CreateCustomMenuActionItem;
        public ASPxMenu Menu { get; private set; }
        public string Categories { get; set; }
        public ActionContainerStyle ContainerStyle { get; set; }
        public ActionContainerOrientation Orientation { get; set; }
        public ActionItemPaintStyle PaintStyle { get; set; }
        public string ContainerId {
            get { return Categories; }
            set { Categories = value; }
        }
        public ReadOnlyCollection<ActionBase> Actions {
            get { return actions.AsReadOnly(); }
        }
        // The container of the category (this holder, when it lists it).
        public IActionContainer FindActionContainerById(string id) {
            return (Categories ?? string.Empty).Split(';').Contains(id) ? this : null;
        }
        public bool HasActiveActions() {
            return actions.Any(a => a.Active);
        }
        public MenuActionItemBase FindActionItem(ActionBase action) {
            MenuActionItemBase item;
            return items.TryGetValue(action, out item) ? item : null;
        }
        public void Register(ActionBase action) {
            if (action == null || actions.Contains(action)) return;
            MenuActionItemBase item = CreateActionItem(action);
            if (item == null) return;
            actions.Add(action);
            items.Add(action, item);
            Menu.Items.Add(item.MenuItem);
        }
        private MenuActionItemBase CreateActionItem(ActionBase action) {
            CreateCustomMenuActionItemEventArgs args = new CreateCustomMenuActionItemEventArgs(action);
            if (CreateCustomMenuActionItem != null) CreateCustomMenuActionItem(this, args);
            if (args.ActionItem != null) return args.ActionItem;
            if (action is SimpleAction) return CreateSimpleActionItem((SimpleAction)action);
            if (action is PopupWindowShowAction) return CreatePopupWindowShowActionItem((PopupWindowShowAction)action);
            if (action is SingleChoiceAction) return CreateSingleChoiceActionItem((SingleChoiceAction)action);
            if (action is ActionUrl) return CreateActionUrlItem((ActionUrl)action);
            if (action is ParametrizedAction) return CreateParametrizedActionItem((ParametrizedAction)action);
            return null;
        }
        protected virtual MenuActionItemBase CreateSimpleActionItem(SimpleAction simpleAction) {
            return new SimpleActionMenuActionItem(simpleAction);
        }
        protected virtual MenuActionItemBase CreatePopupWindowShowActionItem(PopupWindowShowAction popupWindowShowAction) {
            return new PopupWindowShowActionMenuItem(popupWindowShowAction);
        }
        protected virtual MenuActionItemBase CreateSingleChoiceActionItem(SingleChoiceAction singleChoiceAction) {
            return new SingleChoiceActionMenuItem(singleChoiceAction);
        }
        protected virtual MenuActionItemBase CreateActionUrlItem(ActionUrl actionUrl) {
            return new ActionUrlMenuItem(actionUrl);
        }
        protected virtual MenuActionItemBase CreateParametrizedActionItem(ParametrizedAction parametrizedAction) {
            return new ParametrizedActionMenuActionItem(parametrizedAction);
        }
        private void Menu_ItemClick(object sender, MenuItemEventArgs e) {
            XafMenuItem item = e.Item as XafMenuItem;
            // An item disabled by what the postback changed (e.g. the rows ticked), or under a disabled one, does not run.
            if (item == null || item.ActionProcessor == null || !ASPxMenu.Usable(item)) return;
            // A broken rule, or a refusal meant for the user, is told on the page, which keeps the view as it was.
            try {
                item.ActionProcessor.ProcessAction();
            }
            catch (Exception exception) when (exception is ValidationException || exception is IUserFriendlyException) {
                ErrorInfoControl errorInfo = ErrorInfoControl.Find(this);
                if (errorInfo == null) throw;
                errorInfo.Text = exception.Message;
            }
        }
        // The items' clicks ask their confirmations, built through the page's callback manager as the items are drawn.
        protected override void Render(HtmlTextWriter writer) {
            ICallbackManagerHolder page = Page as ICallbackManagerHolder;
            if (page != null) foreach (MenuActionItemBase item in items.Values) item.SetClientClickHandler(page.CallbackManager, UniqueID);
            base.Render(writer);
        }
        public override void Dispose() {
            foreach (MenuActionItemBase item in items.Values) item.Dispose();
            items.Clear();
            base.Dispose();
        }
    }

    // Links back to the views shown before in this window (the navigation history action's items).
    public class NavigationHistoryActionContainer : ActionContainerHolder {
        public NavigationHistoryActionContainer() {
            Categories = "ViewsHistoryNavigation";
            ContainerStyle = ActionContainerStyle.Links;
        }
        // Makes the links again from the actions' current items.
        public void RebuildLinks() {
            foreach (SingleChoiceActionMenuItem item in Actions.Select(FindActionItem).OfType<SingleChoiceActionMenuItem>()) {
                item.MenuItem.Items.Clear();
                foreach (ChoiceActionItem choice in ((SingleChoiceAction)item.Action).Items) {
                    item.MenuItem.Items.Add(new XafMenuItem(new ChoiceActionItemWrapper(choice, (SingleChoiceAction)item.Action)) { Text = choice.Caption });
                }
            }
        }
    }
}
