/*
 * Supplies two generic factories that fill a SortedSet-derived collection. The set orders items by
 * its comparer and keeps only one of any equal items.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Fentania.BC.BusinessOperations.CollectionCreators {
    public class SortedSetCreator : CollectionCreator {
        public SortedSetCreator(Type genericCollectionType)
            : base(genericCollectionType) {
        }

        private static IEnumerable MakeCollection<TCollection, TParameterType>(IEnumerable src) where TCollection: SortedSet<TParameterType>, new() {
            var collection = new TCollection();
            foreach(object item in src) {
                // Add returns false and keeps the set unchanged for an item equal to one already
                // present, so duplicates are dropped silently.
                collection.Add((TParameterType)item);
            }
            return collection;
        }

        private static IEnumerable MakeCollectionTypedSrc<TCollection, TParameterType>(IEnumerable<TParameterType> src) where TCollection: SortedSet<TParameterType>, new() {
            var collection = new TCollection();
            // UnionWith adds every typed item under the same rule that drops duplicates.
            collection.UnionWith(src);
            return collection;
        }
    }
}
