// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;

namespace DevExpress.Persistent.Base.General {
    public interface ITreeNode {
        string Name { get; }
        ITreeNode Parent { get; }
        IBindingList Children { get; }
    }
}
