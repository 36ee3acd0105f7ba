/*
 * Generic contracts: a list editor with a settable RootValue, and a wrapper exposing a typed model
 * node.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Editors;

namespace Fentania.Editors
{
    public interface INodeListEditor<TNode>
    {
        TNode RootValue { get; set; }
    }
   public interface IModelNodeWrapper<T> where T : IModelNode
    {
        T Model { get; }
    }
}
