/*
 * Adds read-only Help and AutoRefresh child nodes to the application's Options model node.
 */
namespace Fentania.Model
{
    using DevExpress.ExpressApp.Model;


    public interface IModelOptionsFentania : IModelOptions, IModelNode
    {
        IModelOptionsShowHelp Help { get; }

        IModelOptionsAutoRefresh AutoRefresh { get; }
    }
}
