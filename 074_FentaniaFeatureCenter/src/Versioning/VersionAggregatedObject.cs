/*
 * Domain component implementing IVersionSupport, with Name as its default display property.
 */
using DevExpress.ExpressApp.DC;
using Fentania.BC.Versioning;

namespace Fentania.FeatureCenter.Versioning{
    [DomainComponent]
    [XafDefaultProperty("Name")]
    public interface VersionAggregatedObject : IVersionSupport {
        string Name { get; set; }
    }
}
