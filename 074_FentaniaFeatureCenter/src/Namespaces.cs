// Namespaces that files import but that hold no types.
namespace Fentania.FeatureCenter.XPO.Filters { }
namespace Fentania.FeatureCenter.Persistent { }
