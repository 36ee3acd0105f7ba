// Stand-in for the DevExpress framework, which is not available here.
using System.Linq;

namespace DevExpress.Xpo {
    public static class XPQueryExtensions {
        // LINQ over the session's stored objects of T (see XPQuery<T>).
        public static IQueryable<T> Query<T>(this Session session) {
            return new XPQuery<T>(session);
        }
    }
}
