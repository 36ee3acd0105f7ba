/*
 * Builds a HashSet-based collection of type TCollection from a source sequence in one of two ways:
 * from an untyped source, casting each element to TParameterType, or from a typed source, passed
 * to UnionWith.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.ExpressApp.Utils;
using DevExpress.Utils;

namespace Fentania.BC.BusinessOperations.CollectionCreators
{
	public class HashSetCreator : CollectionCreator
    {
        public HashSetCreator(Type genericCollectionType)
            : base(genericCollectionType)
        {
        }

        private static IEnumerable MakeCollection<TCollection, TParameterType>(IEnumerable src) where TCollection : HashSet<TParameterType>, new()
        {
            TCollection coll = new TCollection();
            // Duplicates collapse to one element, and an element that is not a TParameterType
            // throws InvalidCastException.
            foreach (object o in src)
            {
                coll.Add((TParameterType)o);
            }
            return coll;
        }

        private static IEnumerable MakeCollectionTypedSrc<TCollection, TParameterType>(IEnumerable<TParameterType> src) where TCollection : HashSet<TParameterType>, new()
        {
            TCollection coll = new TCollection();
            coll.UnionWith(src);
            return coll;
        }
    }
}
