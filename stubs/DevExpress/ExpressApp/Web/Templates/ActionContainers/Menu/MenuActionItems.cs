// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.UI;
using WebControls = System.Web.UI.WebControls;
using DevExpress.ExpressApp.Actions;
using DevExpress.Web.ASPxMenu;

namespace DevExpress.ExpressApp.Web.Templates.ActionContainers.Menu {
    // What clicking a menu item runs.
    public interface IXafActionProcessor {
        void ProcessAction();
    }

    public class XafMenuItem : MenuItem {
        public XafMenuItem(IXafActionProcessor actionProcessor) {
            ActionProcessor = actionProcessor;
        }
        public IXafActionProcessor ActionProcessor { get; private set; }
    }

    // The menu item of an action: its text and state follow the action's.
    public abstract class MenuActionItemBase : ActionBaseItem, IXafActionProcessor, IDisposable {
        private XafMenuItem menuItem;

        protected MenuActionItemBase(ActionBase action) {
            Action = action;
            if (action != null) action.Changed += Action_Changed;
        }
        public ActionBase Action { get; private set; }
        public XafMenuItem MenuItem {
            get {
                if (menuItem == null) {
                    menuItem = CreateMenuItem();
                    SynchronizeWithAction();
                }
                return menuItem;
            }
        }
        protected virtual XafMenuItem CreateMenuItem() {
            return new XafMenuItem(this);
        }
        private void Action_Changed(object sender, ActionChangedEventArgs e) {
            if (menuItem != null) SynchronizeWithAction();
        }
        protected virtual void SynchronizeWithAction() {
            if (Action == null) return;
            menuItem.Text = Action.Caption;
            menuItem.ToolTip = Action.ToolTip;
            menuItem.Visible = Action.Active;
            menuItem.Enabled = Action.Enabled;
        }
        public abstract void ProcessAction();
        // Each button of the item (and of its sub-items) first asks the confirmation that the callback manager's script for
        // "controlID:indexPath" gets, then posts as it does: the action's own, or for a choice item of an action with none what
        // the ScriptCreating handlers give (e.g. a grouped item its action's). None asks nothing.
        public virtual void SetClientClickHandler(DevExpress.ExpressApp.Web.Templates.XafCallbackManager callbackManager, string controlID) {
            string own = ConfirmationsHelper.FormatConfirmationMessage(Action != null ? Action.GetFormattedConfirmationMessage() : null);
            foreach (XafMenuItem item in new[] { MenuItem }.Concat(SubItems(MenuItem.Items))) {
                WebControls.Button button = item.Menu != null ? item.Menu.FindItemControl(item) as WebControls.Button : null;
                if (button == null) continue;
                string confirmation = own != "''" || item.ActionProcessor is ChoiceActionItemWrapper ? callbackManager.CreateScript(controlID, "'" + item.IndexPath + "'", own).Confirmation : own;
                button.OnClientClick = confirmation == "''" ? string.Empty : "return confirm(" + confirmation + ");";
            }
        }
        private static IEnumerable<XafMenuItem> SubItems(MenuItemCollection items) {
            return items.OfType<XafMenuItem>().SelectMany(i => new[] { i }.Concat(SubItems(i.Items)));
        }
        public override void Dispose() {
            if (Action != null) Action.Changed -= Action_Changed;
        }
    }

    public abstract class ClickableMenuActionItem : MenuActionItemBase {
        protected ClickableMenuActionItem(ActionBase action) : base(action) {
        }
    }

    public class SimpleActionMenuActionItem : ClickableMenuActionItem {
        public SimpleActionMenuActionItem(SimpleAction action) : base(action) {
        }
        public override void ProcessAction() {
            ((SimpleAction)Action).DoExecute();
        }
    }

    public class PopupWindowShowActionMenuItem : ClickableMenuActionItem {
        public PopupWindowShowActionMenuItem(PopupWindowShowAction action) : base(action) {
        }
        public override void ProcessAction() {
            ((PopupWindowShowAction)Action).ShowPopupWindow();
        }
    }

    // A link to the action's URL (UrlFormatString with {0} filled by the current object's UrlFieldName).
    public class ActionUrlMenuItem : ClickableMenuActionItem {
        public ActionUrlMenuItem(ActionUrl action) : base(action) {
        }
        protected override void SynchronizeWithAction() {
            base.SynchronizeWithAction();
            ActionUrl action = (ActionUrl)Action;
            object current = action.SelectionContext != null ? action.SelectionContext.CurrentObject : null;
            object value = current != null && !string.IsNullOrEmpty(action.UrlFieldName) ? TypeDescriptor.GetProperties(current)[action.UrlFieldName]?.GetValue(current) : null;
            MenuItem.NavigateUrl = string.Format(action.UrlFormatString ?? string.Empty, value);
        }
        public override void ProcessAction() {
        }
    }

    // The action's items as sub-items; choosing one executes the action with it. The button itself runs the chosen item
    // (an item-is-mode action's), else the first active one.
    public class SingleChoiceActionMenuItem : ClickableMenuActionItem {
        public SingleChoiceActionMenuItem(SingleChoiceAction action) : base(action) {
            action.ItemsChanged += delegate { if (MenuItem != null) CreateSubItems(); };
        }
        protected override XafMenuItem CreateMenuItem() {
            XafMenuItem item = base.CreateMenuItem();
            AddItems(item.Items, ((SingleChoiceAction)Action).Items);
            return item;
        }
        private void CreateSubItems() {
            MenuItem.Items.Clear();
            AddItems(MenuItem.Items, ((SingleChoiceAction)Action).Items);
        }
        private void AddItems(MenuItemCollection target, ChoiceActionItemCollection items) {
            foreach (ChoiceActionItem choice in items) {
                if (!choice.Active) continue;
                XafMenuItem item = new XafMenuItem(new ChoiceActionItemWrapper(choice, (SingleChoiceAction)Action)) { Text = choice.Caption, Enabled = choice.Enabled, ToolTip = choice.ToolTip };
                target.Add(item);
                AddItems(item.Items, choice.Items);
            }
        }
        public override void ProcessAction() {
            SingleChoiceAction action = (SingleChoiceAction)Action;
            ChoiceActionItem item = action.SelectedItem ?? action.Items.FirstActiveItem;
            if (item != null) action.DoExecute(item);
        }
    }

    public class ChoiceActionItemWrapper : IXafActionProcessor {
        private readonly SingleChoiceAction action;

        public ChoiceActionItemWrapper(ChoiceActionItem actionItem, SingleChoiceAction action) {
            ActionItem = actionItem;
            this.action = action;
        }
        public ChoiceActionItem ActionItem { get; private set; }
        public void ProcessAction() {
            action.DoExecute(ActionItem);
        }
    }

    // An item that shows a control (made by CreateControlCore) instead of a button.
    public abstract class TemplatedMenuActionItem : MenuActionItemBase, ITemplate {
        protected TemplatedMenuActionItem(ActionBase action) : base(action) {
        }
        public Control Control { get; private set; }
        protected override XafMenuItem CreateMenuItem() {
            XafMenuItem item = base.CreateMenuItem();
            item.Template = this;
            return item;
        }
        protected abstract Control CreateControlCore();
        void ITemplate.InstantiateIn(Control container) {
            Control = CreateControlCore();
            if (Control != null) container.Controls.Add(Control);
        }
    }

    // A text box for the parameter and a button that executes the action with it.
    public class ParametrizedActionMenuActionItem : TemplatedMenuActionItem {
        private WebControls.TextBox textBox;

        public ParametrizedActionMenuActionItem(ParametrizedAction action) : base(action) {
        }
        /// <summary>
        /// This stub builds a plain ASP.NET text box and button, whereas the real item uses
        /// DevExpress editor controls.
        /// </summary>
        protected override Control CreateControlCore() {
            ParametrizedAction action = (ParametrizedAction)Action;
            WebControls.Panel panel = new WebControls.Panel();
            textBox = new WebControls.TextBox { ID = "P", Text = action.Value != null ? Convert.ToString(action.Value) : string.Empty };
            WebControls.Button button = new WebControls.Button { ID = "B", Text = action.ShortCaption ?? action.Caption, CausesValidation = false };
            button.Click += delegate { ProcessAction(); };
            panel.Controls.Add(textBox);
            panel.Controls.Add(button);
            return panel;
        }
        public override void ProcessAction() {
            ParametrizedAction action = (ParametrizedAction)Action;
            string text = textBox != null ? textBox.Text : null;
            object value = string.IsNullOrEmpty(text) ? null : action.ValueType != null && action.ValueType != typeof(string)
                ? TypeDescriptor.GetConverter(action.ValueType).ConvertFromString(text) : text;
            action.DoExecute(value);
        }
    }
}
