/*
 * Builds a concrete generic collection from any enumerable by finding a static generic factory
 * method on the subclass through reflection and closing it over the collection type and its single
 * element type. Create chooses the typed-source factory when the input already implements
 * IEnumerable<T> of that element type, and the untyped factory otherwise. Each closed method is
 * cached after its first use. LinkedListCreator supplies both factories for LinkedList-derived
 * types.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using DevExpress.ExpressApp.Utils;
using Fentania.BC.BusinessOperations.Properties;

namespace Fentania.BC.BusinessOperations.CollectionCreators {
    public abstract class CollectionCreator : ICollectionCreator {
        readonly Type _genericCollectionType;
        readonly Type _collectionDataType;
        readonly Type _enumerableGenericType;
        MethodInfo _makeCollectionMethodInfo;
        MethodInfo _makeTypedCollectionMethodInfo;

        protected CollectionCreator(Type genericCollectionType) {
            _genericCollectionType = genericCollectionType;
            // Example: LinkedList<Order> gives element type Order and IEnumerable<Order>, while a
            // type with two type arguments, or a non-generic type with none, throws
            // NotSupportedException.
            var genericParams = genericCollectionType.GetGenericArguments();
            if(genericParams.Length != 1)
                throw new NotSupportedException(Resources.OnlyOneGenericTypeParameterSupported);
            _collectionDataType = genericParams[0];
            _enumerableGenericType = typeof(IEnumerable<>).MakeGenericType(_collectionDataType);

        }
        public IEnumerable Create(IEnumerable dataSource) {
            Guard.ArgumentNotNull(dataSource, "dataSource");
            // Example: a List<Order> source uses MakeCollectionTypedSrc, and an ArrayList uses
            // MakeCollection.
            var makeCollectionMethod = _enumerableGenericType.IsInstanceOfType(dataSource) ? MakeTypedCollectionMethodInfo : MakeCollectionMethodInfo;
            return (IEnumerable)makeCollectionMethod.Invoke(null, new object[] { dataSource });
        }
        MethodInfo MakeCollectionMethodInfo {
            get {
                return _makeCollectionMethodInfo ??
                    (_makeCollectionMethodInfo = GetMakingMethodInfo("MakeCollection"));
            }
        }
        MethodInfo MakeTypedCollectionMethodInfo {
            get {
                return _makeTypedCollectionMethodInfo ??
                    (_makeTypedCollectionMethodInfo = GetMakingMethodInfo("MakeCollectionTypedSrc"));
            }
        }
        MethodInfo GetMakingMethodInfo(string methodName) {
            // Searches only the runtime subclass's own non-public static methods, so each subclass
            // must declare methods with these names and two type parameters, the collection first
            // and then the element.
            var method = GetType().GetMethod(methodName, BindingFlags.Static | BindingFlags.NonPublic);
            return method.MakeGenericMethod(_genericCollectionType, _collectionDataType);
        }
    }
    public class LinkedListCreator : CollectionCreator {
        public LinkedListCreator(Type genericCollectionType)
            : base(genericCollectionType) {
        }
        static IEnumerable MakeCollection<TCollection, TParameterType>(IEnumerable src)
            where TCollection : LinkedList<TParameterType>, new() {
            var newDynamicCollectionAdapterList = new TCollection();
            foreach(object item in src) {
                // The source is untyped here, so an item of another type throws
                // InvalidCastException.
                newDynamicCollectionAdapterList.AddLast((TParameterType)item);
            }
            return newDynamicCollectionAdapterList;
        }
        static IEnumerable MakeCollectionTypedSrc<TCollection, TParameterType>(IEnumerable<TParameterType> src)
            where TCollection : LinkedList<TParameterType>, new() {
            var newDynamicCollectionAdapterList = new TCollection();
            foreach(TParameterType item in src) {
                newDynamicCollectionAdapterList.AddLast(item);
            }
            return newDynamicCollectionAdapterList;
        }
    }
}
