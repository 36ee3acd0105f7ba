namespace Fentania.Editors {
    /// <summary>
    /// A list editor whose objects hang below a root node (INodeListEditor&lt;TNode&gt; typed by the node).
    /// </summary>
    public interface INodeListEditor {
        object RootValue { get; set; }
    }
}
