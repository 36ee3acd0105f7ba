// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Model {
    // A node whose children are its items, ordered by Index.
    public interface IModelList<T> : IList<T> where T : IModelNode {
        T this[string id] { get; }
    }
}
