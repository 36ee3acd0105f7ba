/*
 * Child node that points to another layer, chosen only from the nodes at
 * Application.CnP.ProjectLayers.
 */
namespace Fentania.BC.Model
{
    using DevExpress.ExpressApp.Model;
    using DevExpress.Persistent.Base;
    using DevExpress.Xpo;

    [ModelDisplayName("Reference")]
    [ModelPersistentName("LayerRef")]
    [Custom("Caption", "LayerRef")]
    [ImageName("Model_Layer")]
    public interface IModelBCLayerRef : IModelBCNode
    {
        [DataSourceProperty("Application.CnP.ProjectLayers")]
        IModelBCLayer Layer { get; set; }
    }
}
