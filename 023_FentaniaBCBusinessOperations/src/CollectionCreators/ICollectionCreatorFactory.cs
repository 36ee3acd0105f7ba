/*
 * Supplies a collection creator for a generic collection type and reports which types it supports.
 */
using System;

namespace Fentania.BC.BusinessOperations.CollectionCreators {
	public interface ICollectionCreatorFactory {
		ICollectionCreator Make(Type genericCollectionType);
		bool IsSupportedGenericCollection(Type genericCollectionType);
	}
}
