// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Utils {
    public static class EnumerableExtensions {
        // Walks a tree depth first: the items of source that match, then those of each item's
        // children (getChildren gives null for a leaf).
        public static IList<T> ToList<T>(this IEnumerable<T> source, Func<T, IEnumerable<T>> getChildren, Func<T, bool> match) {
            List<T> result = new List<T>();
            Collect(source, getChildren, match, result);
            return result;
        }
        private static void Collect<T>(IEnumerable<T> items, Func<T, IEnumerable<T>> getChildren, Func<T, bool> match, List<T> result) {
            foreach (T item in items) {
                if (match(item)) result.Add(item);
                IEnumerable<T> children = getChildren(item);
                if (children != null) Collect(children, getChildren, match, result);
            }
        }
    }
}
