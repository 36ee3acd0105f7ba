// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;

namespace DevExpress.ExpressApp.Web.SystemModule {
    // The main window's history: NavigateToAction has an item per view shown (its shortcut as the
    // item's data, the last item the current view); running an item shows its view again.
    public class WebViewNavigationController : ViewNavigationController {
        public WebViewNavigationController() {
            TargetWindowType = WindowType.Main;
            NavigateToAction = new SingleChoiceAction(this, "NavigateTo", "ViewsHistoryNavigation");
            NavigateToAction.Execute += NavigateToAction_Execute;
        }
        public SingleChoiceAction NavigateToAction { get; private set; }
        protected override void OnActivated() {
            base.OnActivated();
            Frame.ViewChanged += Frame_ViewChanged;
        }
        protected override void OnDeactivated() {
            Frame.ViewChanged -= Frame_ViewChanged;
            base.OnDeactivated();
        }
        private void Frame_ViewChanged(object sender, ViewChangedEventArgs e) {
            if (Frame.View == null) return;
            ViewShortcut shortcut = Frame.View.CreateShortcut();
            ChoiceActionItem last = NavigateToAction.Items.Count > 0 ? NavigateToAction.Items[NavigateToAction.Items.Count - 1] : null;
            if (last == null || ((ViewShortcut)last.Data).ViewId != shortcut.ViewId || ((ViewShortcut)last.Data).ObjectKey != shortcut.ObjectKey)
                NavigateToAction.Items.Add(new ChoiceActionItem(Frame.View.Caption, shortcut));
        }
        // Shows the latest view of the history before the current one that can be shown again (an object not saved
        // cannot); false when none.
        internal bool ShowPreviousView() {
            for (int index = NavigateToAction.Items.Count - 2; index >= 0; index--) {
                View view = Application.ProcessShortcut((ViewShortcut)NavigateToAction.Items[index].Data);
                if (view is DetailView && view.CurrentObject == null) view.Dispose();
                if (view == null || view.IsDisposed) continue;
                while (NavigateToAction.Items.Count > index + 1) NavigateToAction.Items.RemoveAt(NavigateToAction.Items.Count - 1);
                Frame.SetView(view);
                return true;
            }
            return false;
        }
        private void NavigateToAction_Execute(object sender, SingleChoiceActionExecuteEventArgs e) {
            int index = NavigateToAction.Items.IndexOf(e.SelectedChoiceActionItem);
            while (NavigateToAction.Items.Count > index + 1) NavigateToAction.Items.RemoveAt(NavigateToAction.Items.Count - 1);
            Frame.SetView(Application.ProcessShortcut((ViewShortcut)e.SelectedChoiceActionItem.Data));
        }
    }
}
