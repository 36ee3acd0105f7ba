// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Utils;
using DevExpress.XtraBars;

namespace DevExpress.ExpressApp.Win.Templates.ActionContainers.Items {
    // Shows an action as a bar item that follows the action's caption, tool tip, image, enabled
    // state and activity (an inactive action's item is hidden).
    public abstract class BarActionBaseItem : IDisposable {
        protected BarActionBaseItem(ActionBase action, BarManager manager) {
            Action = action;
            Manager = manager;
            Control = CreateControlCore();
            if (Control != null) {
                manager.Items.Add(Control);
                SetupControl();
            }
            action.Changed += Action_Changed;
            UpdateControl();
        }
        public ActionBase Action { get; private set; }
        public BarManager Manager { get; private set; }
        public BarItem Control { get; private set; }

        protected abstract BarItem CreateControlCore();
        protected virtual void SetupControl() {
            Control.Name = Action.Id;
            Control.Tag = EasyTestTagHelper.FormatTestAction(Action.Caption);
        }
        protected virtual void SetVisible(bool visible) {
            Control.Visibility = visible ? BarItemVisibility.Always : BarItemVisibility.Never;
        }
        private void Action_Changed(object sender, ActionChangedEventArgs e) {
            UpdateControl();
        }
        private void UpdateControl() {
            if (Control == null) return;
            Control.BeginUpdate();
            Control.Caption = Action.Caption;
            Control.Hint = Action.ToolTip;
            Control.Glyph = ImageLoader.Instance.GetImageInfo(Action.ImageName).Image;
            Control.Enabled = Action.Enabled;
            Control.EndUpdate();
            SetVisible(Action.Active);
        }
        // Runs the action once the user confirmed its message (not asked again when the caller
        // already asked); an exception goes to the application's exception handling.
        protected internal static void Execute(ActionBase action, Action execute, bool confirmed = false) {
            string message = action.GetFormattedConfirmationMessage();
            if (!confirmed && !string.IsNullOrEmpty(message) && WinApplication.Messaging.GetUserChoice(message, action.Caption, System.Windows.Forms.MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes) return;
            try {
                execute();
            }
            catch (Exception e) {
                WinApplication application = action.Application as WinApplication;
                if (application == null) throw;
                application.HandleException(e as ActionExecutionException ?? new ActionExecutionException(action, e));
            }
        }
        public virtual void Dispose() {
            Action.Changed -= Action_Changed;
            if (Control != null) {
                Manager.Items.Remove(Control);
                Control.Dispose();
            }
        }
    }

    // A simple action as a button.
    public class BarSimpleActionItem : BarActionBaseItem {
        public BarSimpleActionItem(SimpleAction action, BarManager manager) : base(action, manager) {
        }
        protected override BarItem CreateControlCore() {
            BarButtonItem item = new BarButtonItem();
            item.ItemClick += delegate { Execute(Action, ((SimpleAction)Action).DoExecute); };
            return item;
        }
    }

    // A popup window action as a button that opens its popup window.
    public class BarPopupWindowShowActionItem : BarActionBaseItem {
        public BarPopupWindowShowActionItem(PopupWindowShowAction action, BarManager manager) : base(action, manager) {
        }
        protected override BarItem CreateControlCore() {
            BarButtonItem item = new BarButtonItem();
            item.ItemClick += delegate { Execute(Action, ((PopupWindowShowAction)Action).ShowPopupWindow); };
            return item;
        }
    }
}
