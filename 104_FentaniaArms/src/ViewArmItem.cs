using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using Fentania.Arms.Model;

namespace Fentania.Arms {
    /// <summary>
    /// Opens its model's view in the main window.
    /// </summary>
    public class ViewArmItem : ArmItem {
        public ViewArmItem(IModelArmViewItem info, SingleChoiceAction armItemsAction, string prefixId)
            : base(info, armItemsAction, prefixId) {
        }

        public new IModelArmViewItem Model {
            get { return (IModelArmViewItem)base.Model; }
        }

        /// <summary>
        /// The view is made as the application makes a view from a shortcut; an item without a
        /// view shows nothing.
        /// </summary>
        public override void Execute(SingleChoiceActionExecuteEventArgs args) {
            base.Execute(args);
            if (Model.View == null) {
                return;
            }
            args.ShowViewParameters.CreatedView = ArmItemsAction.Application.ProcessShortcut(new ViewShortcut(Model.View.Id, null));
            args.ShowViewParameters.TargetWindow = TargetWindow.Current;
        }
    }
}
