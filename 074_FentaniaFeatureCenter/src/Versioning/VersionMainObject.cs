/*
 * Detail-view domain component that refers to version objects in three ways: a hidden nullable
 * latest-version id, a current-version reference marked NonPersistentDc, and a plain
 * specific-version reference.
 */
using System;
using System.ComponentModel;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;

using Fentania.Base;
using Fentania.BC.Versioning;

namespace Fentania.FeatureCenter.Versioning {
	[DomainComponent]
	[Hint(Hints.VersioningMainObject, ViewType.DetailView)]
	public interface VersionMainObject {

		string Name { get; set; }
		[Browsable(false)]
		Guid? RefLatestVersionId { get; set; }

		[NonPersistentDc]
		VersionObject RefCurrentVersion { get; set; }
		VersionObject RefSpecificVersion { get; set; }

	}
}
