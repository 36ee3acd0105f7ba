/*
 * Exposes the sequence of business operation types held by a container.
 */
using System;
using System.Collections.Generic;

namespace Fentania.BC.BusinessOperations {
	public interface IBusinessOperationContainer {
		IEnumerable<Type> BusinessOperationTypes { get; }
	}
}
