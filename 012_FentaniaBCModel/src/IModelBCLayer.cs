/*
 * Model node for a project layer. It holds the hidden Project.Layer it stands for and two child
 * collections: the layers it references and the layers that reference it.
 */
namespace Fentania.BC.Model
{
    using System.ComponentModel;

    using DevExpress.ExpressApp.Model;
    using DevExpress.Persistent.Base;
    using DevExpress.Xpo;

    [ModelPersistentName("Layer")]
    [ModelDisplayName("Project layer")]
    [Custom("Caption", "Layer")]
    [ImageName("Model_Layer")]
    public interface IModelBCLayer : IModelBCNode
    {
        [Browsable(false)]
        Project.Layer Layer { get; }

        IModelBCLayerReferences References { get; }

        IModelBCLayerReferencedIn ReferencedIn { get; }
    }
}
