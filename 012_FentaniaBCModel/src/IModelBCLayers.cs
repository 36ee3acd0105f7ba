/*
 * Model folder listing the BC layers, each found by its Id.
 */
namespace Fentania.BC.Model
{
    public interface IModelBCLayers : IModelBCFolderProperty<IModelBCLayer>
    {
    }
}
