namespace Fentania.BC.Model
{
    /// <summary>
    /// Layers this layer references, in reference order.
    /// </summary>
    public interface IModelBCLayerReferences : IModelBCFolderProperty<IModelBCLayerRef>
    {
    }
}
