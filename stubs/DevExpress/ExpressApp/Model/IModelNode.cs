// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Model {
    public interface IModelNode {
        IModelApplication Application { get; }
        IModelNode Parent { get; }
        IModelNode Root { get; }
        int? Index { get; set; }
        int NodeCount { get; }
        IModelNode GetNode(int index);
        IModelNode GetNode(string id);
        IEnumerable<T> GetNodes<T>() where T : IModelNode;
        T AddNode<T>() where T : IModelNode;
        T AddNode<T>(string id) where T : IModelNode;
        void ClearNodes();
        void Remove();
        T GetValue<T>(string name);
        void SetValue<T>(string name, T value);
        bool HasValue(string name);
        void ClearValue(string name);
    }
}
