/*
 * Domain component implementing IVersionSupport and named by Name; its AggregatedObject is marked
 * Aggregated, so it is treated as part of the owning version object.
 */
using DevExpress.ExpressApp.DC;
using Fentania.BC.Versioning;

namespace Fentania.FeatureCenter.Versioning{
	[DomainComponent]
	[XafDefaultProperty("Name")]
	public interface VersionObject : IVersionSupport {
		string Name { get; set; }
        [Aggregated]
        VersionAggregatedObject AggregatedObject { get; set; }
	}
}
