// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.ExpressApp.Actions {
    public class ActionList : Collection<ActionBase> {
        public ActionBase this[string id] {
            get { return this.FirstOrDefault(a => a.Id == id); }
        }
    }
}
