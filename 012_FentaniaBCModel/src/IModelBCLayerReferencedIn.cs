using DevExpress.ExpressApp.Model;

namespace Fentania.BC.Model
{
    /// <summary>
    /// Layers that reference this layer; filled from the project by the generator.
    /// </summary>
    [ModelNodesGenerator(typeof(ReferencedInLayerNodesGenerator))]
    public interface IModelBCLayerReferencedIn : IModelBCFolderProperty<IModelBCLayerRef>
    {
    }
}
