// Stand-in for the DevExpress framework, which is not available here.
using System.Linq;
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Security {
    // The Grant and Deny actions of a permission matrix list: each applies the chosen operation (or
    // all of them) to the selected rows.
    public abstract class PermissionMatrixGrantDenyControllerBase<TItem, TData> : ViewController<ListView> {
        private static readonly string[] operations = { SecurityOperations.Read, SecurityOperations.Write, SecurityOperations.Create, SecurityOperations.Delete, SecurityOperations.Navigate };

        protected PermissionMatrixGrantDenyControllerBase() {
            TargetObjectType = typeof(TItem);
            GrantAction = CreateAction("Grant_" + typeof(TItem).Name, "Grant", GrantOperation);
            DenyAction = CreateAction("Deny_" + typeof(TItem).Name, "Deny", DenyOperation);
        }
        public SingleChoiceAction GrantAction { get; private set; }
        public SingleChoiceAction DenyAction { get; private set; }
        protected abstract void GrantOperation(TItem permissionMatrixItem, string operation);
        protected abstract void DenyOperation(TItem permissionMatrixItem, string operation);

        private SingleChoiceAction CreateAction(string id, string caption, System.Action<TItem, string> apply) {
            SingleChoiceAction action = new SingleChoiceAction(this, id, PredefinedCategory.View);
            action.Caption = caption;
            action.SelectionDependencyType = SelectionDependencyType.RequireMultipleObjects;
            action.Items.Add(new ChoiceActionItem("All", string.Join(";", operations)));
            foreach (string operation in operations) action.Items.Add(new ChoiceActionItem(operation, operation));
            action.Execute += (sender, e) => {
                string operation = e.SelectedChoiceActionItem != null ? (string)e.SelectedChoiceActionItem.Data : null;
                foreach (TItem item in e.SelectedObjects.OfType<TItem>().ToList()) apply(item, operation);
            };
            return action;
        }
    }
}
