/*
 * Collection creator for collection types derived from List<T>, with two generic builders: one
 * copies a typed sequence with AddRange, the other casts each item of an untyped sequence.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Fentania.BC.BusinessOperations.CollectionCreators
{
    public class ListCreator : CollectionCreator
    {
        public ListCreator(Type genericCollectionType)
            : base(genericCollectionType)
        {
        }

        /// <exclude/>
        private static IEnumerable MakeCollectionTypedSrc<TCollection, TParameterType>(IEnumerable<TParameterType> src)
            where TCollection : List<TParameterType>, new()
        {
            var result = new TCollection();
            result.AddRange(src);
            return result;
        }

        /// <summary>
        /// Untyped sources (such as a view's selected objects) are converted item by item.
        /// </summary>
        private static IEnumerable MakeCollection<TCollection, TParameterType>(IEnumerable src)
            where TCollection : List<TParameterType>, new()
        {
            // The new() constraint lets the concrete collection type be built directly, whatever
            // List<T> subclass it is.
            var result = new TCollection();
            foreach (object item in src)
            {
                result.Add(ConvertFromObject<TCollection, TParameterType>(item));
            }
            return result;
        }

        /// <summary>
        /// A plain cast: an item of another type throws InvalidCastException, and a null item
        /// throws when the parameter type is a value type.
        /// </summary>
        private static TParameterType ConvertFromObject<TCollection, TParameterType>(object obj)
            where TCollection : List<TParameterType>, new()
        {
            return (TParameterType)obj;
        }
    }
}
