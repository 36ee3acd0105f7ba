// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Actions {
    [ToolboxItem(true)]
    public class SimpleAction : ActionBase {
        public SimpleAction() {
        }
        public SimpleAction(IContainer container) : base(container) {
        }
        public SimpleAction(Controller owner, string id, string category) : base(owner, id, category) {
        }
        public SimpleAction(Controller owner, string id, PredefinedCategory category) : base(owner, id, category) {
        }
        public SimpleAction(Controller owner, string id, string category, SimpleActionExecuteEventHandler execute) : base(owner, id, category) {
            Execute += execute;
        }
        public event SimpleActionExecuteEventHandler Execute;

        public void DoExecute() {
            ExecuteCore(args => {
                if (Execute != null) Execute(this, (SimpleActionExecuteEventArgs)args);
            }, new SimpleActionExecuteEventArgs(this, SelectionContext));
        }
    }
}
