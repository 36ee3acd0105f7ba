/*
 * Contract for types that create a control and return it typed as object.
 */
namespace Fentania.FeatureCenter {
    public interface IAdditionalInfoControlProvider {
        object CreateControl();
    }
}
