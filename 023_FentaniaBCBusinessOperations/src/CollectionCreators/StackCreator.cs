/*
 * Builds a Stack-based collection of type TCollection from a source sequence, either casting each
 * untyped element to TParameterType or taking typed elements as they are.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.ExpressApp.Utils;
using DevExpress.Utils;

namespace Fentania.BC.BusinessOperations.CollectionCreators
{
    public class StackCreator : CollectionCreator
    {
        public StackCreator(Type genericCollectionType)
            : base(genericCollectionType)
        {
        }

        private static IEnumerable MakeCollection<TCollection, TParameterType>(IEnumerable src) where TCollection : Stack<TParameterType>, new()
        {
            // Elements are pushed in source order, so the last one ends on top: a source of 1, 2,
            // 3 pops back as 3, 2, 1.
            TCollection coll = new TCollection();
            foreach (object o in src)
            {
                coll.Push((TParameterType)o);
            }
            return coll;
        }

        private static IEnumerable MakeCollectionTypedSrc<TCollection, TParameterType>(IEnumerable<TParameterType> src) where TCollection : Stack<TParameterType>, new()
        {
            TCollection coll = new TCollection();
            foreach (TParameterType o in src)
            {
                coll.Push(o);
            }
            return coll;
        }

    }
}
