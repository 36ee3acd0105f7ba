// Stand-in for the DevExpress framework, which is not available here.
using System.Collections;

namespace DevExpress.ExpressApp.Utils {
    public static class Enumerator {
        public static int Count(IEnumerable items) {
            if (items == null) return 0;
            ICollection collection = items as ICollection;
            if (collection != null) return collection.Count;
            int count = 0;
            foreach (object item in items) count++;
            return count;
        }
    }
}
