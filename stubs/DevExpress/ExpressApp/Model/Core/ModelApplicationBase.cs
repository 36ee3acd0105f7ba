// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.ExpressApp.Model.Core {
    // The root node of an application model (made by ApplicationModelManager), or a layer: a tree of
    // differences that a store loads and saves. A layer added with AddLayer is applied to the model,
    // and later changes to the model are recorded in the last layer added; each layer keeps how to
    // undo what it changed, so taking it off gives back what the layers beneath give.
    public class ModelApplicationBase : ModelNode {
        private readonly Dictionary<Type, ModelNodeKind> kinds = new Dictionary<Type, ModelNodeKind>();
        private readonly List<ModelApplicationBase> layers = new List<ModelApplicationBase>();
        private readonly ModelInterfaceExtenders extenders;
        private int suspendRecording;
        private ModelApplicationBase applying;
        internal readonly List<Action> Undo = new List<Action>();
        private List<string> aspects = new List<string>();

        internal ModelApplicationBase(string id, ModelInterfaceExtenders extenders, IList<IModelNodesGeneratorUpdater> updaters, bool isLayer) {
            this.extenders = extenders;
            Creator = new ModelApplicationCreator(new ModelApplicationCreatorProperties(typeof(IModelApplication), extenders));
            Updaters = updaters ?? new List<IModelNodesGeneratorUpdater>();
            IsLayer = isLayer;
            Initialize(GetKind(typeof(IModelApplication)), id);
        }
        internal IList<IModelNodesGeneratorUpdater> Updaters { get; private set; }
        internal bool IsLayer { get; private set; }
        internal ModelNodeUpdaterRegistrator NodeUpdaters { get; set; }
        internal ModelApplicationCreator Creator { get; private set; }
        // The model this layer was added to.
        internal ModelApplicationBase MasterApplication { get; private set; }
        internal IList<ModelApplicationBase> Layers {
            get { return layers.ToList(); }
        }
        public ICurrentAspectProvider CurrentAspectProvider { get; set; } = new CurrentAspectProvider(string.Empty);
        public string CurrentAspect {
            get { return CurrentAspectProvider != null ? CurrentAspectProvider.CurrentAspect ?? string.Empty : string.Empty; }
        }
        // The languages the model keeps values for, besides the default one ("").
        public IEnumerable<string> GetAspectNames() {
            return aspects.ToList();
        }
        internal void SetAspects(IEnumerable<string> names) {
            aspects = (names ?? Enumerable.Empty<string>()).Where(a => !string.IsNullOrEmpty(a)).Distinct().ToList();
        }
        internal ModelApplicationBase RecordingLayer {
            get { return suspendRecording == 0 && applying == null && layers.Count > 0 ? layers[layers.Count - 1] : null; }
        }
        // The layer whose changes are made now: the one being added, else the recording one.
        internal ModelApplicationBase ChangingLayer {
            get { return suspendRecording > 0 ? null : applying ?? RecordingLayer; }
        }
        public ModelApplicationBase LastLayer {
            get { return layers.Count == 0 ? null : (ModelApplicationBase)layers[layers.Count - 1].Proxy; }
        }
        public int LayersCount {
            get { return layers.Count; }
        }
        public void AddLayer(ModelApplicationBase layer) {
            ModelApplicationBase real = (ModelApplicationBase)GetReal(layer);
            applying = real;
            try {
                Apply(real, this);
            }
            finally {
                applying = null;
            }
            layers.Add(real);
            real.MasterApplication = this;
        }
        // Applies differences that belong to the model itself (a module's own), not kept as a layer.
        internal void ApplyBaseDifferences(ModelApplicationBase differences) {
            SuspendRecording();
            try {
                Apply(GetReal(differences), this);
            }
            finally {
                ResumeRecording();
            }
        }
        // Takes the last layer off the stack and undoes what it gave (values, nodes added or removed).
        internal void RemoveLastLayer() {
            if (layers.Count == 0) return;
            ModelApplicationBase layer = layers[layers.Count - 1];
            for (int i = layer.Undo.Count - 1; i >= 0; i--) layer.Undo[i]();
            layer.Undo.Clear();
            layers.RemoveAt(layers.Count - 1);
            if (layer.MasterApplication == this) layer.MasterApplication = null;
        }
        internal ModelNodeKind GetKind(Type nodeType) {
            lock (kinds) {
                ModelNodeKind kind;
                if (!kinds.TryGetValue(nodeType, out kind)) {
                    kind = new ModelNodeKind(nodeType, extenders);
                    kinds[nodeType] = kind;
                }
                return kind;
            }
        }
        internal void SuspendRecording() {
            suspendRecording++;
        }
        internal void ResumeRecording() {
            suspendRecording--;
        }
        internal ModelNode GetOrCreateLayerNode(IList<KeyValuePair<string, Type>> path) {
            ModelNode node = this;
            foreach (KeyValuePair<string, Type> step in path) {
                node = node.FindChild(step.Key) ?? node.CreateChild(step.Key, step.Value);
            }
            return node;
        }
        // Applies the differences of a layer node to the matching model node, making nodes the
        // layer added and removing the nodes it removed.
        internal static void Apply(ModelNode layerNode, ModelNode target, bool added = false) {
            foreach (KeyValuePair<string, object> value in layerNode.OwnValues) {
                target.SetPropertyValue(target.Kind.FindPropertyName(value.Key), value.Value);
            }
            // A view that a layer adds for a class this model does not hold (e.g. a model made for the settings alone), or a
            // class of a type that does not exist (one made at run time by an earlier start), is unusable here: it is left out.
            IModelObjectView view = target.Proxy as IModelObjectView;
            IModelClass modelClass = target.Proxy as IModelClass;
            if (added && (view != null && view.ModelClass == null || modelClass != null && modelClass.TypeInfo == null)) {
                target.Remove();
                return;
            }
            if (layerNode.Index.HasValue) {
                target.Index = layerNode.Index;
            }
            foreach (ModelNode layerChild in layerNode.OrderedNodes()) {
                ModelNodeKind.PropertyPlan plan = target.Kind.GetPlan(layerChild.Id);
                ModelNode child = plan != null && plan.IsNodeProperty ? target.GetPropertyNode(layerChild.Id, plan.PropertyType) : target.FindChild(layerChild.Id);
                if (layerChild.IsRemovedInLayer) {
                    if (child != null) child.Remove();
                    continue;
                }
                bool isNew = child == null;
                if (isNew) {
                    child = GetReal(target.AddNode(layerChild.Id, layerChild.Kind.NodeType));
                }
                Apply(layerChild, child, isNew);
            }
        }
    }
}
