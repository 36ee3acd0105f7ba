/*
 * Writes a context value into a business operation's property, which is named by the operation
 * model node's ContextProperty. The constructor checks that the model node is a context node,
 * resolves the property and asks the factory whether its type is a supported generic collection.
 * That answer decides the path. For a list property, every value is turned into a collection by a
 * creator the factory makes lazily. For a scalar property, a single object, or the first item of a
 * sequence, is assigned directly.
 */
using System;
using System.Collections;
using System.Reflection;
using Fentania.BC.BusinessOperations.CollectionCreators;
using Fentania.BC.BusinessOperations.Model;
using Fentania.BC.BusinessOperations.Properties;
using DevExpress.ExpressApp.Utils;

namespace Fentania.BC.BusinessOperations {
    public class ContextBusinessOperationHelper {
        private readonly PropertyInfo _contextPropertyInfo;
        private readonly Type _contextPropertyType;
        private readonly ICollectionCreatorFactory _collectionCreatorFactory;
        private readonly bool _isContextPropertyList;
        private ICollectionCreator _collectionCreator;

        public IBusinessOperation BusinessOperation { get; private set; }

        public ContextBusinessOperationHelper(IBusinessOperation businessOperation, ICollectionCreatorFactory collectionCreatorFactory) {
            Guard.ArgumentNotNull(businessOperation, "businessOperation");
            Guard.ArgumentNotNull(collectionCreatorFactory, "collectionCreatorFactory");
            BusinessOperation = businessOperation;
            _collectionCreatorFactory = collectionCreatorFactory;
            var boContextModelNode = BusinessOperation.Model as IModelBusinessOperationContext;
            if(boContextModelNode == null) {
                // Only operations whose model node is an IModelBusinessOperationContext can take a
                // context.
                throw new InvalidOperationException(string.Format(Resources.NotContextBusinessOperation, BusinessOperation.Name));
            }
            if(boContextModelNode.ContextProperty == null) {
                throw new InvalidOperationException(Resources.ContextPropertyUndefined);
            }
            // The model's ContextProperty Id must name a public property of the operation's
            // runtime type. Otherwise GetProperty returns null and the next line throws.
            _contextPropertyInfo = BusinessOperation.GetType().GetProperty(boContextModelNode.ContextProperty.Id);
            _contextPropertyType = _contextPropertyInfo.PropertyType;
            _isContextPropertyList = _collectionCreatorFactory.IsSupportedGenericCollection(_contextPropertyType);
        }

        public void SetListContext(IEnumerable source) {
            Guard.ArgumentNotNull(source, "source");
            // A non-generic property type is rejected first, then a generic type the factory does
            // not support.
            if(!_contextPropertyType.IsGenericType) {
                throw new NotSupportedException(string.Format(Resources.ContextCanBeGenericCollectionOnly, _contextPropertyType));
            }
            if(!IsContextPropertyList) {
                throw new NotSupportedException(Resources.ContextIsNotList);
            }
            // The creator converts the source into the property's concrete collection type before
            // assignment.
            IEnumerable collection = CollectionCreator.Create(source);
            _contextPropertyInfo.SetValue(BusinessOperation, collection, null);
        }

        public void SetContext(object obj) {
            if(IsContextPropertyList) {
                // A single object is wrapped in a one-element array so it takes the same creator
                // path as a sequence.
                object[] collection = new object[] {obj};
                SetListContext(collection);
            } else {
                _contextPropertyInfo.SetValue(BusinessOperation, obj, null);
            }
        }

        public void SetContext(IEnumerable objs) {
            if(IsContextPropertyList) {
                SetListContext(objs);
            } else {
                // For a scalar property, only the first item is assigned; an empty sequence leaves
                // the property unchanged.
                foreach(object obj in objs) {
                    SetContext(obj);
                    break;
                }
            }
        }

        public bool IsContextPropertyList {
            get { return _isContextPropertyList; }
        }

        private ICollectionCreator CollectionCreator {
            // The creator is made on the first list assignment and reused afterwards.
            get { return _collectionCreator ?? (_collectionCreator = _collectionCreatorFactory.Make(_contextPropertyType)); }
        }
    }
}
