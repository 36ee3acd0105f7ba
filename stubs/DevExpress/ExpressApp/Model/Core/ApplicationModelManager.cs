// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp.Model.Core {
    // Builds application models. Setup takes what the model is made from and asks every module (and
    // every controller that is an IModelExtender) for its extender interfaces and generator updaters;
    // CreateModelApplication then makes the model: BOModel from the business types (and the registered
    // domain components), a ListView, LookupListView and DetailView per class, the controllers and
    // their actions, image sources and options. Nodes are filled by their generators when first read.
    public class ApplicationModelManager {
        private ITypesInfo typesInfo;
        private List<Type> boModelTypes = new List<Type>();
        private List<ModuleBase> modules = new List<ModuleBase>();
        private List<Controller> controllers = new List<Controller>();
        private ModelStoreBase modelDifferenceStore;
        private List<string> aspects = new List<string>();
        private readonly ModelInterfaceExtenders extenders = new ModelInterfaceExtenders();
        private readonly ModelNodesGeneratorUpdaters updaters = new ModelNodesGeneratorUpdaters();
        private readonly ModelNodeUpdaterRegistrator nodeUpdaters = new ModelNodeUpdaterRegistrator();

        public ModelInterfaceExtenders Extenders {
            get { return extenders; }
        }
        public ModelNodesGeneratorUpdaters Updaters {
            get { return updaters; }
        }
        // The editors the modules registered; the application gives them.
        public Editors.EditorDescriptors EditorDescriptors { get; set; }
        public void Setup(ITypesInfo typesInfo, IEnumerable<Type> boModelTypes, IEnumerable<ModuleBase> modules, IEnumerable<Controller> controllers,
            IEnumerable<Type> localizerTypes, IEnumerable<string> aspects, ModelStoreBase modelDifferenceStore, string deviceSpecificDifferenceStoreName) {
            this.typesInfo = typesInfo ?? XafTypesInfo.Instance;
            this.modules = (modules ?? Enumerable.Empty<ModuleBase>()).ToList();
            this.controllers = (controllers ?? Enumerable.Empty<Controller>()).ToList();
            this.modelDifferenceStore = modelDifferenceStore;
            this.aspects = (aspects ?? Enumerable.Empty<string>()).ToList();
            TypesInfo generatingTypesInfo = this.typesInfo as TypesInfo;
            IEnumerable<Type> entities = Enumerable.Empty<Type>();
            if (generatingTypesInfo != null) {
                generatingTypesInfo.GenerateEntities();
                // Shared parts are in the model too, so a list view can show the entities that share one.
                // So are the domain components that the entities extend (a view can be made for such a base).
                entities = generatingTypesInfo.EntityInterfaces.Concat(generatingTypesInfo.SharedPartInterfaces)
                    .Concat(generatingTypesInfo.EntityInterfaces.SelectMany(i => i.GetInterfaces()).Where(i => i.IsDefined(typeof(DomainComponentAttribute), false)));
            }
            this.boModelTypes = (boModelTypes ?? Enumerable.Empty<Type>()).Concat(entities).Distinct().ToList();
            // The business classes that the model's collections hold are in the model too, so each
            // collection has its nested list view.
            for (int i = 0; i < this.boModelTypes.Count; i++) {
                ITypeInfo typeInfo = this.typesInfo.FindTypeInfo(this.boModelTypes[i]);
                if (typeInfo == null) continue;
                foreach (Type element in typeInfo.Members.Where(m => m.IsList).Select(m => m.ListElementType)) {
                    if (element.IsClass && !this.boModelTypes.Contains(element) && (typeof(DevExpress.Xpo.IXPSimpleObject).IsAssignableFrom(element)
                        || element.IsDefined(typeof(DomainComponentAttribute), false) || element.IsDefined(typeof(DevExpress.Xpo.NonPersistentAttribute), false))) this.boModelTypes.Add(element);
                }
            }
            extenders.Add<IModelApplication, IModelSources>();
            foreach (ModuleBase module in this.modules) {
                module.ExtendModelInterfaces(extenders);
            }
            DevExpress.ExpressApp.Updating.ConvertXmlParameters.Converters = this.modules.OfType<DevExpress.ExpressApp.Updating.IModelXmlConverter>().ToList();
            foreach (IModelExtender extender in this.controllers.OfType<IModelExtender>()) {
                extender.ExtendModelInterfaces(extenders);
            }
            foreach (ModuleBase module in this.modules) {
                module.AddGeneratorUpdaters(updaters);
                module.AddModelNodeUpdaters(nodeUpdaters);
            }
        }
        // A layer knows the model's node interfaces and extenders, so its nodes answer them too.
        public ModelApplicationBase CreateLayer(string id) {
            return (ModelApplicationBase)new ModelApplicationBase(id, extenders, null, true).Proxy;
        }
        public ModelApplicationBase CreateModelApplication() {
            return CreateModelApplication(Enumerable.Empty<ModelApplicationBase>());
        }
        public ModelApplicationBase CreateModelApplication(IEnumerable<ModelApplicationBase> layers) {
            ModelApplicationBase model = new ModelApplicationBase("Application", extenders, updaters, false);
            model.SetAspects(aspects);
            model.NodeUpdaters = nodeUpdaters;
            IModelSources sources = (IModelSources)model.Proxy;
            sources.Modules = modules;
            sources.Controllers = controllers;
            sources.BOModelTypes = boModelTypes;
            sources.EditorDescriptors = EditorDescriptors ?? new Editors.EditorDescriptors(Enumerable.Empty<Editors.EditorDescriptor>());
            // A module's assembly may embed its model differences (<namespace>.Model.DesignedDiffs.xafml): they are
            // part of the model itself, under every layer.
            foreach (Assembly assembly in modules.Select(m => m.GetType().Assembly).Where(a => !a.IsDynamic).Distinct()) {
                string name = assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith("Model.DesignedDiffs.xafml"));
                if (name == null) continue;
                ModelApplicationBase differences = CreateLayer(name);
                using (Stream stream = assembly.GetManifestResourceStream(name)) {
                    NodeUpdaters.ModelXmlUpdater.Read(differences, XDocument.Load(stream).Root);
                }
                model.ApplyBaseDifferences(differences);
            }
            // The application's layer is always there (empty without a store), under any other.
            ModelApplicationBase applicationLayer = CreateLayer(modelDifferenceStore != null ? modelDifferenceStore.Name : "Model");
            if (modelDifferenceStore != null) modelDifferenceStore.Load(applicationLayer);
            model.AddLayer(applicationLayer);
            foreach (ModelApplicationBase layer in layers) {
                model.AddLayer(layer);
            }
            return (ModelApplicationBase)model.Proxy;
        }
    }
}
