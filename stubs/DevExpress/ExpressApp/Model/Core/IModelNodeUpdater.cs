// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.ExpressApp.Model.Core {
    // Updates each node of type T as it is made in an application model (not in a layer).
    public interface IModelNodeUpdater<T> where T : IModelNode {
        void UpdateNode(T node, IModelApplication application);
    }
    public interface IModelNodeUpdaterRegistrator {
        void AddUpdater<T>(IModelNodeUpdater<T> updater) where T : IModelNode;
    }
    // The node updaters modules register through ModuleBase.AddModelNodeUpdaters.
    internal class ModelNodeUpdaterRegistrator : IModelNodeUpdaterRegistrator {
        private readonly List<KeyValuePair<Type, Action<object, IModelApplication>>> updaters = new List<KeyValuePair<Type, Action<object, IModelApplication>>>();

        public void AddUpdater<T>(IModelNodeUpdater<T> updater) where T : IModelNode {
            updaters.Add(new KeyValuePair<Type, Action<object, IModelApplication>>(typeof(T), (node, application) => updater.UpdateNode((T)node, application)));
        }
        public void Update(ModelNode node) {
            foreach (KeyValuePair<Type, Action<object, IModelApplication>> updater in updaters.Where(u => node.Kind.CanCastTo(u.Key))) {
                updater.Value(node.Proxy, node.Application);
            }
        }
    }
}
