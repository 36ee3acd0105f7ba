// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;

namespace DevExpress.ExpressApp.Model.Core {
    // The one node class behind every IModel* interface. Callers only ever hold the node's
    // transparent proxy (ModelNodeProxy), which answers the node interface and its extenders; the
    // node keeps its values in a dictionary and its children in a list ordered by Index.
    public class ModelNode : MarshalByRefObject, IModelNode {
        [ThreadStatic]
        private static HashSet<KeyValuePair<ModelNode, string>> computing;
        private readonly List<ModelNode> nodes = new List<ModelNode>();
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private ModelNode parent;
        private string id;
        private int? index;
        private bool generated;
        private ModelNode proxy;
        private ModelNodeKind kind;
        internal bool IsRemovedInLayer;
        // A node made for the running program alone (TempDetailViewHelper's): no layer records it or what is changed in it.
        internal bool NotRecorded;
        private Dictionary<Type, object> logicObjects;

        internal ModelNode() {
        }
        internal void Initialize(ModelNodeKind kind, string id) {
            this.kind = kind;
            this.id = id;
            // Callers are handed a remoting transparent proxy of this node that answers the node
            // interfaces, unlike XAF, where each node is an instance of a ModelNode subclass
            // generated at run time for its interface.
            proxy = (ModelNode)new ModelNodeProxy(this).GetTransparentProxy();
        }
        internal ModelNodeKind Kind {
            get { return kind; }
        }
        internal ModelNode Proxy {
            get { return proxy; }
        }
        internal ModelNode RealParent {
            get { return parent; }
        }
        internal IEnumerable<KeyValuePair<string, object>> OwnValues {
            get { return values.ToList(); }
        }
        internal ModelNode RealRoot {
            get {
                ModelNode node = this;
                while (node.parent != null) node = node.parent;
                return node;
            }
        }
        internal ModelApplicationBase Owner {
            get { return RealRoot as ModelApplicationBase; }
        }
        // 0 for the default language, else 1 + the current aspect's place among the aspect names.
        public int GetCurrentAspectIndex() {
            ModelApplicationBase owner = Owner;
            return owner == null ? 0 : owner.GetAspectNames().ToList().IndexOf(owner.CurrentAspect) + 1;
        }

        public string Id {
            get { return id; }
            set { id = value; }
        }
        public ModelNode Parent {
            get { return parent == null ? null : parent.proxy; }
        }
        IModelNode IModelNode.Parent {
            get { return Parent; }
        }
        public ModelNode Root {
            get { return RealRoot.proxy; }
        }
        IModelNode IModelNode.Root {
            get { return Root; }
        }
        // A removed node answers the model it was in (code may still hold it, e.g. a rebuilt settings tree's).
        public IModelApplication Application {
            get {
                ModelNode node = this;
                while ((node.parent ?? node.formerParent) != null) node = node.parent ?? node.formerParent;
                return node is ModelApplicationBase ? (IModelApplication)node.proxy : null;
            }
        }
        public int? Index {
            get { return index; }
            set {
                int? old = index;
                Keep(() => index = old);
                index = value;
                Record(r => r.index = value);
            }
        }
        public int NodeCount {
            get {
                EnsureGenerated();
                return nodes.Count;
            }
        }
        public ModelNode this[string id] {
            get { return GetNode(id); }
        }
        // A child that a node property stands for is found before the property was read.
        public ModelNode GetNode(string id) {
            ModelNode node = FindChild(id);
            ModelNodeKind.PropertyPlan plan = node == null && id != null && !kind.IsKey(id) && kind.FindProperty(id) != null ? kind.GetPlan(id) : null;
            if (plan != null && plan.IsNodeProperty) node = GetPropertyNode(id, plan.PropertyType);
            return node == null ? null : node.proxy;
        }
        IModelNode IModelNode.GetNode(string id) {
            return GetNode(id);
        }
        public ModelNode GetNode(int index) {
            return OrderedNodes()[index].proxy;
        }
        IModelNode IModelNode.GetNode(int index) {
            return GetNode(index);
        }
        public IEnumerable<T> GetNodes<T>() where T : IModelNode {
            return OrderedNodes().Where(n => n.kind.CanCastTo(typeof(T))).Select(n => (T)(object)n.proxy).ToList();
        }
        public T AddNode<T>() where T : IModelNode {
            return AddNode<T>(null);
        }
        public T AddNode<T>(string id) where T : IModelNode {
            return (T)(object)AddNode(id, typeof(T));
        }
        public ModelNode AddNode(string id, Type nodeType) {
            EnsureGenerated();
            if (string.IsNullOrEmpty(id)) {
                string prefix = nodeType.Name.StartsWith("IModel") ? nodeType.Name.Substring(6) : nodeType.Name;
                int number = nodes.Count;
                do id = prefix + number++; while (FindChild(id) != null);
            }
            else if (FindChild(id) != null) {
                throw new InvalidOperationException(string.Format("A node with the Id '{0}' already exists in '{1}'.", id, this.id));
            }
            ModelNode node = CreateChild(id, nodeType);
            Keep(() => nodes.Remove(node));
            node.Record(r => { });
            return node.proxy;
        }
        public ModelNode AddClonedNode(ModelNode source, string id) {
            ModelNode original = GetReal(source);
            ModelNode clone = GetReal(AddNode(id, original.kind.NodeType));
            clone.CopyFrom(original);
            return clone.proxy;
        }
        public void ClearNodes() {
            EnsureGenerated();
            foreach (ModelNode node in nodes.ToList()) {
                node.Remove();
            }
        }
        public void Remove() {
            if (parent == null) {
                return;
            }
            Record(r => {
                r.IsRemovedInLayer = true;
                r.nodes.Clear();
                r.values.Clear();
            });
            ModelNode from = parent;
            int at = from.nodes.IndexOf(this);
            Keep(() => { from.nodes.Insert(at, this); parent = from; });
            parent.nodes.Remove(this);
            formerParent = parent;
            parent = null;
        }
        // Where a removed node was (code may still hold it and ask its path).
        private ModelNode formerParent;
        internal string GetFullPath() {
            List<string> ids = new List<string>();
            for (ModelNode node = this; node != null; node = node.parent ?? node.formerParent) ids.Insert(0, node.id);
            return string.Join("\\", ids);
        }
        public object GetValue(string name) {
            // Text read from a difference file comes back as the property's type.
            object value = GetPropertyValue(name);
            ModelNodeKind.PropertyPlan plan = value is string ? kind.GetPlan(name) : null;
            return plan != null && !plan.IsNodeProperty && plan.PropertyType != typeof(string) ? ModelValueConverter.Convert(value, plan.PropertyType, this, name) : value;
        }
        public T GetValue<T>(string name) {
            return (T)ModelValueConverter.Convert(GetPropertyValue(name), typeof(T), this, name);
        }
        public void SetValue(string name, object value) {
            SetPropertyValue(name, value);
        }
        public void SetValue<T>(string name, T value) {
            SetPropertyValue(name, value);
        }
        public bool HasValue(string name) {
            return kind.IsKey(name) || values.ContainsKey(name);
        }
        public void ClearValue(string name) {
            values.Remove(name);
        }
        public ModelValueInfo GetValueInfo(string name) {
            ModelNodeKind.PropertyPlan plan = kind.IsKey(name) ? null : kind.GetPlan(name);
            return plan == null || plan.IsNodeProperty ? null : new ModelValueInfo(name, plan.PropertyType);
        }
        // A copy of this node with all its children (node properties made first), beside it.
        public ModelNode Clone(string id) {
            MakePropertyNodes();
            return parent.AddClonedNode(this, id);
        }
        // Lays another node's values and children over this node's.
        public void Merge(ModelNode node) {
            ModelApplicationBase.Apply(GetReal(node), this);
        }
        public void ApplyDiffValues(ModelNode node) {
            Merge(node);
        }
        public bool IsNewNode { get; private set; }
        public void SetIsNewNode(bool value) {
            IsNewNode = value;
        }
        public ModelNodeInfo NodeInfo {
            get { return new ModelNodeInfo(kind.NodeType); }
        }
        public ModelApplicationCreator CreatorInstance {
            get { return Owner == null ? null : Owner.Creator; }
        }
        // For a node of a layer added to a model: the model's node at the same place.
        public ModelNode Master {
            get {
                ModelApplicationBase owner = Owner;
                ModelNode node = owner == null ? null : owner.MasterApplication;
                foreach (KeyValuePair<string, Type> step in GetPath()) {
                    if (node == null) break;
                    node = node.FindChild(step.Key);
                }
                return node == null ? null : node.proxy;
            }
        }
        // The nodes at this node's place in the layers of its model that hold it, lowest layer first.
        public IEnumerable<ModelNode> EnumerateAllLayers() {
            List<ModelNode> result = new List<ModelNode>();
            ModelApplicationBase owner = Owner;
            if (owner == null) return result;
            List<KeyValuePair<string, Type>> path = GetPath();
            foreach (ModelApplicationBase layer in owner.Layers) {
                ModelNode node = layer;
                foreach (KeyValuePair<string, Type> step in path) {
                    if (node == null) break;
                    node = node.FindChild(step.Key);
                }
                if (node != null && !node.IsRemovedInLayer) result.Add(node.proxy);
            }
            return result;
        }
        public override bool Equals(object obj) {
            return ReferenceEquals(obj, this) || ReferenceEquals(obj, proxy);
        }
        public override int GetHashCode() {
            return RuntimeHelpers.GetHashCode(this);
        }
        public override string ToString() {
            return id;
        }

        internal static ModelNode GetReal(object node) {
            if (node != null && RemotingServices.IsTransparentProxy(node)) {
                ModelNodeProxy realProxy = RemotingServices.GetRealProxy(node) as ModelNodeProxy;
                return realProxy == null ? null : realProxy.Node;
            }
            return node as ModelNode;
        }
        // The child nodes in the order they were added (not by Index).
        public IEnumerable<IModelNode> GetUnsortedChildren() {
            EnsureGenerated();
            return nodes.Select(n => (IModelNode)(object)n.proxy).ToList();
        }
        internal List<ModelNode> OrderedNodes() {
            EnsureGenerated();
            return nodes.Select((n, i) => new KeyValuePair<int, ModelNode>(n.index ?? i, n)).OrderBy(p => p.Key).Select(p => p.Value).ToList();
        }
        internal ModelNode FindChild(string id) {
            EnsureGenerated();
            return nodes.FirstOrDefault(n => n.id == id);
        }
        internal ModelNode CreateChild(string id, Type nodeType) {
            ModelApplicationBase owner = Owner;
            ModelNode node = new ModelNode();
            node.Initialize(owner == null ? new ModelNodeKind(nodeType, null) : owner.GetKind(nodeType), id);
            node.parent = this;
            nodes.Add(node);
            if (owner != null && !owner.IsLayer && owner.NodeUpdaters != null) owner.NodeUpdaters.Update(node);
            return node;
        }
        // A child that a read-only node property stands for (e.g. IModelListView.Columns).
        internal ModelNode GetPropertyNode(string name, Type nodeType) {
            EnsureGenerated();
            ModelNode node = nodes.FirstOrDefault(n => n.id == name);
            return node ?? CreateChild(name, nodeType);
        }
        internal object GetPropertyValue(string name) {
            if (kind.IsKey(name)) {
                return id;
            }
            object value;
            if (values.TryGetValue(name, out value)) {
                return value;
            }
            ModelNodeKind.PropertyPlan plan = kind.GetPlan(name);
            if (plan == null) {
                return null;
            }
            if (plan.IsNodeProperty) {
                return GetPropertyNode(name, plan.PropertyType).proxy;
            }
            if (computing == null) {
                computing = new HashSet<KeyValuePair<ModelNode, string>>();
            }
            KeyValuePair<ModelNode, string> key = new KeyValuePair<ModelNode, string>(this, name);
            if (!computing.Add(key)) {
                return null;
            }
            try {
                return plan.Compute(proxy);
            }
            finally {
                computing.Remove(key);
            }
        }
        internal void SetPropertyValue(string name, object value) {
            if (kind.IsKey(name)) {
                Id = value == null ? null : value.ToString();
                return;
            }
            object old;
            bool had = values.TryGetValue(name, out old);
            Keep(() => { if (had) values[name] = old; else values.Remove(name); });
            values[name] = value;
            ModelNodeKind.PropertyPlan plan = kind.GetPlan(name);
            string persistentName = plan != null && plan.PersistentName != null ? plan.PersistentName : name;
            Record(r => r.values[persistentName] = value);
        }
        internal void SetPropertyFromAccessor(string name, object value) {
            ModelNodeKind.PropertyPlan plan = kind.IsKey(name) ? null : kind.GetPlan(name);
            if (plan != null && plan.Set != null) {
                plan.Set(proxy, value);
            }
            else {
                SetPropertyValue(name, value);
            }
        }
        // The per-node object of a [DomainLogic] class that keeps state.
        internal object GetLogicObject(Type logicType) {
            if (logicObjects == null) logicObjects = new Dictionary<Type, object>();
            object result;
            if (!logicObjects.TryGetValue(logicType, out result)) {
                System.Reflection.ConstructorInfo withNode = logicType.GetConstructors().FirstOrDefault(c => c.GetParameters().Length == 1 && kind.CanCastTo(c.GetParameters()[0].ParameterType));
                result = withNode != null ? withNode.Invoke(new object[] { proxy }) : Activator.CreateInstance(logicType);
                logicObjects[logicType] = result;
            }
            return result;
        }
        internal void SetRawValue(string name, object value) {
            values[name] = value;
        }
        internal void EnsureGenerated() {
            if (generated) {
                return;
            }
            generated = true;
            ModelApplicationBase owner = Owner;
            if (kind.GeneratorType == null || owner == null || owner.IsLayer) {
                return;
            }
            owner.SuspendRecording();
            try {
                ModelNodesGeneratorBase generator = (ModelNodesGeneratorBase)Activator.CreateInstance(kind.GeneratorType);
                if (!generator.CanGenerate(proxy)) return;
                generator.GenerateNodes(proxy);
                foreach (IModelNodesGeneratorUpdater updater in owner.Updaters.Where(u => u.GeneratorType == kind.GeneratorType)) {
                    updater.UpdateNode(proxy);
                }
            }
            finally {
                owner.ResumeRecording();
            }
        }
        // The path of Ids from the application down to this node, with the node interfaces.
        internal List<KeyValuePair<string, Type>> GetPath() {
            List<KeyValuePair<string, Type>> path = new List<KeyValuePair<string, Type>>();
            for (ModelNode node = this; node.parent != null; node = node.parent) {
                path.Insert(0, new KeyValuePair<string, Type>(node.id, node.kind.NodeType));
            }
            return path;
        }
        // Changes made after a layer was added go into the last layer, so they can be saved.
        private void Record(Action<ModelNode> change) {
            ModelApplicationBase owner = Owner;
            ModelApplicationBase layer = owner == null ? null : owner.RecordingLayer;
            for (ModelNode node = this; node != null && layer != null; node = node.parent) if (node.NotRecorded) layer = null;
            if (layer != null) {
                change(layer.GetOrCreateLayerNode(GetPath()));
            }
        }
        // How to undo a change, kept by the layer that makes it (see ModelApplicationBase.RemoveLastLayer).
        private void Keep(Action undo) {
            ModelApplicationBase owner = Owner;
            ModelApplicationBase layer = owner == null ? null : owner.ChangingLayer;
            if (layer != null) layer.Undo.Add(undo);
        }
        private void MakePropertyNodes() {
            foreach (string name in kind.Interfaces.Where(i => !i.IsAssignableFrom(typeof(ModelNode))).SelectMany(i => i.GetProperties()).Select(p => p.Name).Distinct().ToList()) {
                ModelNodeKind.PropertyPlan plan = kind.GetPlan(name);
                if (plan != null && plan.IsNodeProperty) GetPropertyNode(name, plan.PropertyType);
            }
            foreach (ModelNode child in OrderedNodes()) child.MakePropertyNodes();
        }
        private void CopyFrom(ModelNode source) {
            generated = true;
            foreach (KeyValuePair<string, object> value in source.values.ToList()) {
                SetPropertyValue(value.Key, value.Value);
            }
            foreach (ModelNode child in source.OrderedNodes()) {
                ModelNode copy = CreateChild(child.id, child.kind.NodeType);
                copy.Record(r => { });
                copy.Index = child.index;
                copy.CopyFrom(child);
            }
        }
    }
}
