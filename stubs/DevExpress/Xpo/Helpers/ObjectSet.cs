// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.Xpo.Helpers {
    // A set of persistent objects, such as the ones a session is about to save.
    public class ObjectSet : Collection<object> {
        public ObjectSet(IEnumerable<object> objects) : base(objects.ToList()) { }
    }
}
