/*
 * Static hub that lets any code ask subscribers to refresh a model node. Refresh does nothing
 * while no handler is attached; otherwise every handler on RefreshNodeEvent receives the node.
 */
namespace Fentania.BC.Model
{
    using DevExpress.ExpressApp.Model;

    public static class NodeEvents
    {
        public delegate void dlgtRefreshNode(IModelNode node);
        public static dlgtRefreshNode RefreshNodeEvent;

        public static void Refresh(IModelNode node)
        {
            if (RefreshNodeEvent==null)
            {
                return;
            }
            RefreshNodeEvent(node);
        }
    }
}
