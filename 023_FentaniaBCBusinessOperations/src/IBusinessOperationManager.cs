/*
 * Gives access to the XAF application, the business operations model node and a replaceable
 * collection creator factory. It also lists regular operation nodes, returns context operation
 * nodes for a given type, and registers an operation type with its service types.
 */
using System;
using System.Collections.Generic;
using Fentania.BC.BusinessOperations.CollectionCreators;
using DevExpress.ExpressApp;
using Fentania.BC.BusinessOperations.Model;

namespace Fentania.BC.BusinessOperations {
	public interface IBusinessOperationManager {
		XafApplication Application { get; }
		IModelBusinessOperations Model { get; }
		ICollectionCreatorFactory CollectionCreatorFactory { get; set; }
		IEnumerable<IModelBusinessOperation> GetRegularBusinessOperationNodes();
		IList<IModelBusinessOperationContext> GetContextBusinessOperationNodes(Type contextType);
        void RegisterBusinessOperation(Type businessOperationType, IEnumerable<Type> operationServiceList);
	}
}
