using System.Linq;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;

namespace Fentania.Model.NodeGenerators {
    /// <summary>
    /// Adds the "Fentania.Images" assembly to the ImageSources model node.
    /// </summary>
    public class ModelFentaniaImageSourceNodesGeneratorUpdater : ModelNodesGeneratorUpdater<ImageSourceNodesGenerator> {
        private const string imagesModuleName = "Fentania.Images";

        /// <summary>
        /// Adds the images assembly into the ImageSources model node and places it before the previously last image source.
        /// </summary>
        /// <param name="node">ImageSources model node</param>
        public override void UpdateNode(ModelNode node) {
            // Returns early when the assembly is already listed, so running the updater again adds
            // nothing.
            var imageSources = (IModelImageSources)node;

            if (imageSources.Any(v => v is IModelAssemblyResourceImageSource && ((IModelAssemblyResourceImageSource)v).AssemblyName == imagesModuleName)) return;

            imageSources.AddNode<IModelAssemblyResourceImageSource>(imagesModuleName);
            // Swaps the indexes of the new node and the node before it, so the new source sorts
            // before the previously last one; with count 3 the new node gets index 1 and the old
            // last gets 2.
            int count = imageSources.Count;
            imageSources[count - 1].Index = count - 2;
            imageSources[count - 2].Index = count - 1;
        }
    }
}
