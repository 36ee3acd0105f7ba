/*
 * Central registry for business operations in the application model. A single process-wide manager
 * is kept in a value manager and swapped with SetInstance. RegisterBusinessOperation checks the
 * operation and service types, then either adds a new operation node or adds service nodes to an
 * existing one. Queries split operation nodes into regular and context ones, matching context
 * types by each node's match mode. The collection creator factory is created lazily unless one is
 * assigned.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using Fentania.BC.BusinessOperations.CollectionCreators;
using Fentania.BC.BusinessOperations.Model;
using Fentania.BC.BusinessOperations.Properties;

#endregion

namespace Fentania.BC.BusinessOperations
{
    public class BusinessOperationManager : IBusinessOperationManager
    {
        private ICollectionCreatorFactory _collectionCreatorFactory;

        public XafApplication Application { get; private set; }

        public BusinessOperationManager(XafApplication application)
        {
            Guard.ArgumentNotNull(application, "application");

            Application = application;
        }

        #region Singleton

        /// <summary>
        /// The lock serializes calls to SetInstance only; Instance reads the value manager without
        /// it.
        /// </summary>
        public static void SetInstance(IBusinessOperationManager businessOperationManager)
        {
            Guard.ArgumentNotNull(businessOperationManager, "businessOperationManager");
            lock (LockObject)
            {
                ValueManger.Value = businessOperationManager;
            }
        }

        public static IBusinessOperationManager Instance
        {
            get { return ValueManger.Value; }
        }

        #endregion

        #region IBusinessOperationManager Members

        /// <summary>
        /// All types are checked before the model is touched, so one bad service type throws and
        /// leaves the model unchanged; a null service list throws in the loop.
        /// </summary>
        public void RegisterBusinessOperation(Type businessOperationType,
                                       IEnumerable<Type> operationServiceList)
        {
            if(!typeof(IBusinessOperation).IsAssignableFrom(businessOperationType))
            {
                throw new ArgumentException(Resources.InvalidBusinessOperationType);
            }

            var serviceList = new List<Type>();
            foreach(var osType in operationServiceList)
            {
                if(!typeof(IOperationService).IsAssignableFrom(osType))
                {
                    throw new ArgumentException(Resources.InvalidOperationServiceType);
                }
                serviceList.Add(osType);
            }

            var boId = BusinessOperationBase.GetId(businessOperationType);
            var boModelNode = BusinessOperationBase.GetModelNode(boId);
            var boItem = new KeyValuePair<Type, List<Type>>(businessOperationType, serviceList);
            // For an operation already in the model, only its service nodes are added; its
            // parameters, caption and categories are not rebuilt.
            if (boModelNode == null)
            {
                BusinessOperationModelNodesGenerator.AddBusinessOperationModelNode(Model, boItem);
            }
            else
            {
                BusinessOperationModelNodesGenerator.GenerateOperationServiceNodes(boModelNode, serviceList);
            }
        }

        private static readonly object LockObject = new object();

        /// <summary>
        /// Requires a current Project, checked first, whose model must implement
        /// IModelBusinessOperationsBC or the cast throws.
        /// </summary>
        public IModelBusinessOperations Model
        {
            get
            {
                Project.CheckProjectInstance();
                return ((IModelBusinessOperationsBC)Project.Instance.Model).BusinessOperations;
            }
        }

        private static IValueManager<IBusinessOperationManager> _valueManger;
        /// <summary>
        /// The value manager is looked up once by key and cached, without locking.
        /// </summary>
        private static IValueManager<IBusinessOperationManager> ValueManger
        {
            get
            {
                return _valueManger ??
                       (_valueManger = ValueManager.GetValueManager<IBusinessOperationManager>("BusinessOperationManagerInstance"));
            }
        }

        #endregion

        public ICollectionCreatorFactory CollectionCreatorFactory
        {
            // Built on first read through the overridable CreateCollectionCreatorFactoryCore;
            // assigning a factory replaces it, and assigning null makes the next read build a new
            // one.
            get { return _collectionCreatorFactory ?? (_collectionCreatorFactory = CreateCollectionCreatorFactoryCore()); }
            set { _collectionCreatorFactory = value; }
        }

        public IEnumerable<IModelBusinessOperation> GetRegularBusinessOperationNodes()
        {
            // Regular operations are every node that is not a context operation.
            return Model.Where(bo => !(bo is IModelBusinessOperationContext));
        }

        public IList<IModelBusinessOperationContext> GetContextBusinessOperationNodes(Type contextType)
        {
            var query = from bo in Model.OfType<IModelBusinessOperationContext>()
                        where IsContextTypeMatch(bo.ContextDataType, contextType, bo.ContextTypeMatchMode)
                        select bo;
            // Materialized so the caller gets a fixed snapshot rather than a query re-run against
            // the model.
            return query.ToList();
        }

        /// <summary>
        /// Example with context type Order: object type Order matches ExactObjectType and
        /// ObjectTypeOrSuccessors but not SuccessorsOnly; a subclass SpecialOrder matches only the
        /// last two. An interface context type under SuccessorsOnly is found by simple name through
        /// GetInterface. Unknown modes never match.
        /// </summary>
        private static bool IsContextTypeMatch(Type businessOperaritoContextType, Type contextObjectType,
            ContextTypeMatchMode matchMode)
        {
            switch (matchMode)
            {
                case ContextTypeMatchMode.ExactObjectType:
                    return contextObjectType == businessOperaritoContextType;
                case ContextTypeMatchMode.SuccessorsOnly:
                    return businessOperaritoContextType.IsInterface
                               ? contextObjectType.GetInterface(businessOperaritoContextType.Name) != null
                               : contextObjectType.IsSubclassOf(businessOperaritoContextType);
                case ContextTypeMatchMode.ObjectTypeOrSuccessors:
                    return businessOperaritoContextType.IsAssignableFrom(contextObjectType);
                default:
                    return false;
            }
        }

        protected virtual ICollectionCreatorFactory CreateCollectionCreatorFactoryCore()
        {
            return new CollectionCreatorFactory();
        }
    }
}
