using System;
using System.Collections.Generic;

namespace Fentania.Utils {
    /// <summary>
    /// Depth-first walks over trees given by a children selector. A null children list is a leaf.
    /// </summary>
    public static class RecursiveHelper {
        /// <summary>
        /// The action gets each item with its parent's context and returns the context for the
        /// item's children. Meeting an item again below itself throws RecursionCycleExeption with
        /// the items of that cycle.
        /// </summary>
        public static void Recursive<TContext, T>(this TContext context, IEnumerable<T> items, Func<TContext, T, IEnumerable<T>> children, Func<TContext, T, TContext> action) {
            Recursive(context, items, children, action, new List<T>());
        }
        static void Recursive<TContext, T>(TContext context, IEnumerable<T> items, Func<TContext, T, IEnumerable<T>> children, Func<TContext, T, TContext> action, List<T> path) {
            if (items == null)
                return;
            foreach (T item in items) {
                int index = path.IndexOf(item);
                if (index >= 0)
                    throw new RecursionCycleExeption(path.GetRange(index, path.Count - index).ToArray());
                TContext itemContext = action(context, item);
                path.Add(item);
                Recursive(itemContext, children(itemContext, item), children, action, path);
                path.RemoveAt(path.Count - 1);
            }
        }
        public static void Recursive<T>(IEnumerable<T> items, Func<T, IEnumerable<T>> children, Action<T> action) {
            Recursive<object, T>(null, items, (context, item) => children(item), (context, item) => { action(item); return null; });
        }
        public static void Recursive<T>(T root, Func<T, IEnumerable<T>> children, Action<T> action) {
            Recursive(new[] { root }, children, action);
        }
        /// <summary>
        /// The first item, parents before their children, that matches; default when none does.
        /// </summary>
        public static T RecursiveFind<T>(this IEnumerable<T> items, Func<T, IEnumerable<T>> children, Func<T, bool> predicate) {
            if (items != null) {
                foreach (T item in items) {
                    if (predicate(item))
                        return item;
                    T found = RecursiveFind(children(item), children, predicate);
                    if (!Equals(found, default(T)))
                        return found;
                }
            }
            return default(T);
        }
    }
}
