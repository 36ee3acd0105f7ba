/*
 * Event arguments whose Factories list is created in the constructor, so handlers can append to it
 * at once. The list is never replaced. The Fentania.Base type is an obsolete subclass that behaves
 * the same.
 */
using System;
using System.Collections.Generic;
using Fentania.Base;

namespace Fentania {
	public class CollectObjectSpaceFactoriesEventArgs : EventArgs {
		public CollectObjectSpaceFactoriesEventArgs() {
			Factories = new List<IObjectSpaceFactory>();
		}
		public IList<IObjectSpaceFactory> Factories { get; private set; }
	}
}

namespace Fentania.Base {
	[Obsolete("Use Fentania.CollectObjectSpaceFactoriesEventArgs")]
	public class CollectObjectSpaceFactoriesEventArgs : Fentania.CollectObjectSpaceFactoriesEventArgs {
		public CollectObjectSpaceFactoriesEventArgs() : base() { }
	}
}
