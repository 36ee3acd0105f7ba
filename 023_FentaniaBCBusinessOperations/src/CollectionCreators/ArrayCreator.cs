/*
 * Builds a collection of the given element type from an arbitrary sequence. Create picks one of
 * three paths: a sequence already typed as IEnumerable<T> is copied into a List<T> through a
 * reflected generic method; any other ICollection is copied into a T[] of exactly its Count; and
 * anything else goes into an untyped ArrayList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp.Utils.Reflection;

namespace Fentania.BC.BusinessOperations.CollectionCreators {
    public class ArrayCreator : ICollectionCreator {
        private readonly Type _collectionDataType;
        private readonly Type _enumerableGenericType;
        private MethodInfo _makeCollectionTypedSrcMethodInfo;

        public ArrayCreator(Type collectionDataType) {
            this._collectionDataType = collectionDataType;
            // Precomputed so Create can test whether the source is already strongly typed for this
            // element type.
            this._enumerableGenericType = typeof(IEnumerable<>).MakeGenericType(_collectionDataType);
        }

        #region ICollectionCreator Members

        public IEnumerable Create(IEnumerable dataSource) {
            return _enumerableGenericType.IsInstanceOfType(dataSource) ? (IEnumerable)MakeCollectionSrcTypedSrcMethodInfo.Invoke(null, new object[] { dataSource }) :
                dataSource is ICollection ? MakeCollectionByCollection((ICollection)dataSource) : MakeCollection(dataSource);
        }

        #endregion

        private MethodInfo MakeCollectionSrcTypedSrcMethodInfo {
            // The closed generic method is resolved on first use and cached for later calls.
            get { return _makeCollectionTypedSrcMethodInfo ?? (_makeCollectionTypedSrcMethodInfo = GetMakingMethodInfo("MakeCollectionTypedSrc")); }
        }

        private MethodInfo GetMakingMethodInfo(string methodName) {
            // The method is found by its name string among the private static methods, so renaming
            // MakeCollectionTypedSrc breaks this lookup.
            MethodInfo res = GetType().GetMethod(methodName, BindingFlags.Static | BindingFlags.NonPublic);
            return res.MakeGenericMethod(_collectionDataType);
        }

        private IEnumerable MakeCollection(IEnumerable souce) {
            var array = new ArrayList();
            foreach(object item in souce) {
                array.Add(item);
            }
            return array;
        }

        private IEnumerable MakeCollectionByCollection(ICollection source) {
            var array = Array.CreateInstance(_collectionDataType, source.Count);
            // The array is typed to the element type, so every source item must be storable as
            // that type for the copy to succeed.
            source.CopyTo(array, 0);
            return array;
        }

        private static IEnumerable MakeCollectionTypedSrc<TParameterType>(IEnumerable<TParameterType> source) {
            // Count() enumerates the source once to size the list, and AddRange enumerates it
            // again.
            var array = new List<TParameterType>(source.Count());
            array.AddRange(source);
            return array;
        }
    }
}
