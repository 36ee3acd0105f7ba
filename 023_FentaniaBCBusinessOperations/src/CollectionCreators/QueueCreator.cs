/*
 * Supplies two generic factories that fill a Queue-derived collection in source order. One casts
 * each untyped item, and the other enqueues an already typed sequence.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Fentania.BC.BusinessOperations.CollectionCreators {
    public class QueueCreator : CollectionCreator {
        public QueueCreator(Type genericCollectionType)
            : base(genericCollectionType) {
        }

        private static IEnumerable MakeCollection<TCollection, TParameterType>(IEnumerable src)
            where TCollection: Queue<TParameterType>, new() {
            TCollection collection = new TCollection();
            foreach(object item in src) {
                // Each item is cast to the element type, so an item of another type throws
                // InvalidCastException.
                collection.Enqueue((TParameterType)item);
            }
            return collection;
        }

        private static IEnumerable MakeCollectionTypedSrc<TCollection, TParameterType>(IEnumerable<TParameterType> src)
            where TCollection: Queue<TParameterType>, new() {
            TCollection collection = new TCollection();
            foreach(var item in src) {
                collection.Enqueue(item);
            }
            return collection;
        }
    }
}
