/*
 * Collection creator for SynchronizedCollection<T>-derived types, filling a new instance item by
 * item from either a typed or an untyped source.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Fentania.BC.BusinessOperations.CollectionCreators
{
    public class SynchronizedCollectionCreator : CollectionCreator
    {

        public SynchronizedCollectionCreator(Type genericCollectionType)
            : base(genericCollectionType)
        {
        }

        private static IEnumerable MakeCollection<TCollection, TParameterType>(IEnumerable src)
            where TCollection : SynchronizedCollection<TParameterType>, new()
        {
            TCollection result = new TCollection();
            foreach (var o in src)
                result.Add((TParameterType)o);
            return result;
        }

        /// <exclude/>
        private static IEnumerable MakeCollectionTypedSrc<TCollection, TParameterType>(IEnumerable<TParameterType> src)
            where TCollection : SynchronizedCollection<TParameterType>, new()
        {
            TCollection result = new TCollection();
            foreach (TParameterType o in src)
                result.Add(o);
            return result;
        }
    }
}
