/*
 * Converts a source sequence into a collection that is returned as IEnumerable.
 */
using System.Collections;

namespace Fentania.BC.BusinessOperations.CollectionCreators {
	public interface ICollectionCreator {
		IEnumerable Create(IEnumerable dataSource);
	}
}
