// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.ExpressApp.Actions {
    public class ActionList : Collection<ActionBase> {
        readonly Controller owner;

        public ActionList() { }
        internal ActionList(Controller owner) {
            this.owner = owner;
        }
        // An action added to a controller's list belongs to that controller.
        protected override void InsertItem(int index, ActionBase item) {
            base.InsertItem(index, item);
            if (owner != null && item != null) item.SetController(owner);
        }
        public ActionBase this[string id] {
            get { return this.FirstOrDefault(a => a.Id == id); }
        }
    }
}
