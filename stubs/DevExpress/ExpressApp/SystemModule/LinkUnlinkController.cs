// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.SystemModule {
    // In a nested list of a collection that is not aggregated: Link adds objects picked from a list of
    // all objects of the list's class to the master's collection, Unlink takes the selected ones out of
    // it (they are not deleted).
    public class LinkUnlinkController : ViewController<ListView> {
        public LinkUnlinkController() {
            TargetViewNesting = Nesting.Nested;
            LinkAction = new PopupWindowShowAction(this, "Link", PredefinedCategory.Link);
            // The picker's list works in the master's object space: its OK stores nothing (the master's Save does).
            LinkAction.CustomizePopupWindowParams += (sender, e) => {
                e.View = Application.CreateListView(ObjectSpace, View.ObjectTypeInfo.Type, true);
                e.View.NestedList = View;
                e.DialogController.SaveOnAccept = false;
            };
            LinkAction.Execute += (sender, e) => {
                foreach (object obj in e.PopupWindowViewSelectedObjects) View.CollectionSource.Add(ObjectSpace.GetObject(obj));
            };
            UnlinkAction = new SimpleAction(this, "Unlink", PredefinedCategory.Link);
            UnlinkAction.SelectionDependencyType = SelectionDependencyType.RequireMultipleObjects;
            UnlinkAction.Execute += (sender, e) => {
                foreach (object obj in new System.Collections.ArrayList(e.SelectedObjects)) View.CollectionSource.Remove(obj);
            };
        }
        protected override void OnViewChanged() {
            base.OnViewChanged();
            PropertyCollectionSource source = View != null ? View.CollectionSource as PropertyCollectionSource : null;
            Active["Aggregated"] = source != null && (source.MemberInfo == null || !source.MemberInfo.IsAggregated);
        }
        // Both are enabled while the list is editable (not while its master's view is not).
        protected override void OnActivated() {
            base.OnActivated();
            LinkAction.Enabled["AllowEdit"] = UnlinkAction.Enabled["AllowEdit"] = View.AllowEdit;
            View.AllowEdit.ResultValueChanged += View_AllowEditChanged;
        }
        protected override void OnDeactivated() {
            View.AllowEdit.ResultValueChanged -= View_AllowEditChanged;
            base.OnDeactivated();
        }
        private void View_AllowEditChanged(object sender, Utils.BoolValueChangedEventArgs e) {
            LinkAction.Enabled["AllowEdit"] = UnlinkAction.Enabled["AllowEdit"] = e.NewValue;
        }
        public PopupWindowShowAction LinkAction { get; private set; }
        public SimpleAction UnlinkAction { get; private set; }
    }
}
