/*
 * Internal enum naming the leading property as Width, Height or Unassigned.
 */
namespace Fentania.FeatureCenter.Web.App.Cards {
    internal enum LeadingProperty {
        Width,
        Height,
        Unassigned,
    }
}
