/*
 * Loads a project of model layers stored beside the project file and merges them into one
 * application model. The constructor configures a model manager from the running XafApplication's
 * types, modules and aspects. It then loads the project's own layer through LoadLayer, which
 * recursively loads every referenced layer, and calls Rebuild to stack all layers over a fresh
 * base layer. Save writes changed layers back through their file stores.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Model;
using System.IO;
using DevExpress.ExpressApp;
using Fentania.BC.Model;
using Fentania.Model;
using System.Xml.XPath;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Persistent.Base;

namespace Fentania.BC {
	public class Project {
		public readonly XafApplication XafApplication;
		ApplicationModelManager manager;
		public ModelApplicationBase ApplicationModel;
		public Fentania.BC.Model.IModelBCApplication ModelApplication {
			get {
				return ApplicationModel as Fentania.BC.Model.IModelBCApplication;
			}
		}
		public Model.IModelFentaniaBC Model {
			get {
				return Fentania.Model.Extensions.Fentania(ApplicationModel.Application).BC();
			}
		}
		public readonly FileInfo ProjectFile;
		public readonly Layer ProjectLayer;
		public FileModelStore LastLayerStore {
			get { return ProjectLayer.Store; }
		}
		/// <summary>
		/// Returns the child with this id when it is a T, otherwise adds one; an added node that is
		/// not a folder is flagged as new.
		/// </summary>
		[Obsolete("!!!Временно. Будет перенесено в другое место")]
		public static T FindOrAddByName<T>(IModelNode node, string Id) where T : class, Model.IModelBCNode {
			T res = node.GetNode(Id) as T;
			if(res == null) {
				res = node.AddNode<T>(Id);
				if(!(res is Model.IModelBCFolder))
					(res as DevExpress.ExpressApp.Model.Core.ModelNode).SetIsNewNode(true);
			}
			return res;
		}
		int LayersCount {
			get { return ProjectLayers.Count(); }
		}
		/// <summary>
		/// Filled by LoadLayer before a layer's references load; ProjectLayers holds the same
		/// layers in the order their loading finished.
		/// </summary>
		readonly Dictionary<String, Layer> dProjectLayers = new Dictionary<string, Layer>();
		public readonly List<Layer> ProjectLayers = new List<Layer>();
		readonly public Dictionary<string, OlapDb> Models = new Dictionary<string, OlapDb>();
		public Project(XafApplication xApp, string fileName) {
			if(fileName == null)
				throw new ArgumentNullException("fileName");
			Tracing.Tracer.LogText("Project path: {0}", fileName);
			XafApplication = xApp;
			ProjectFile = new FileInfo(fileName);
			var aspects = ((ModelApplicationBase)XafApplication.Model).GetAspectNames().ToList();
			manager = new ApplicationModelManager();
			manager.Setup(xApp.TypesInfo, xApp.Model.BOModel.Select(cls => cls.TypeInfo.Type), xApp.Modules, new Controller[] { }, new Type[] { }, aspects, null, "");
			// The layer id is the file name without extension: dir/Main.xafml loads layer Main
			// from dir.
			ProjectLayer = LoadLayer(Path.GetFileNameWithoutExtension(ProjectFile.Name));
			Rebuild();
		}
		public void Rebuild() {
			// Each rebuild starts from an empty base layer and registers a node for every project
			// layer before any file layer is added, so the lookup by id in the second loop finds
			// it.
			var oldApp = ApplicationModel;
			var baseLayer = manager.CreateLayer("MainProject");
			ApplicationModel = manager.CreateModelApplication(new ModelApplicationBase[] { baseLayer });
			ApplicationModel.CurrentAspectProvider = ((ModelApplicationBase)XafApplication.Model).CurrentAspectProvider;
			ModelApplication.Project = this;
			foreach(var layer in ProjectLayers) {
				var newLayer = FindOrAddByName<IModelBCLayer>(Model.ProjectLayers, layer.Id);
				newLayer.Index = layer.Index;
			}
			foreach(var layer in ProjectLayers) {
				// Read before AddLayer, so it is the position this layer is about to take.
				layer.IndexInModel = ApplicationModel.LayersCount;
				// On a rebuild, one layer is taken off the previous merged model per pass, once
				// for each project layer.
				if(oldApp != null)
					ModelApplicationHelper.RemoveLayer(oldApp);
				ModelApplicationHelper.AddLayer(ApplicationModel, layer.Model);
				var newLayer = Model.ProjectLayers[layer.Id];
				for(int i = 0; i < layer.References.Count; i++) {
					String refId = layer.References[i];
					var lr = GetOrCreate(newLayer.References, refId);
					lr.Index = i;
				}
			}
		}
		/// <summary>
		/// Unlike FindOrAddByName, an added node is not flagged as new.
		/// </summary>
		internal static T1 GetOrCreate<T1>(IModelBCFolderProperty<T1> list, string id) where T1 : class, IModelBCNode {
			var res = list[id];
			if(res == null) {
				res = list.AddNode<T1>(id);
			}
			return res;
		}
		private Layer LoadLayer(string loadLayerId) {
			Layer res;
			// Registered before references load, so a cycle gets this half-built layer back
			// instead of recursing without end.
			if(dProjectLayers.TryGetValue(loadLayerId, out res))
				return res;
			var FileStore = new FileModelStore(ProjectFile.Directory.FullName, loadLayerId);
			ModelApplicationBase LayerModel = CreateModel(loadLayerId, FileStore);
			res = new Layer(FileStore, LayerModel);
			dProjectLayers[loadLayerId] = res;
			IModelBCApplication model = (IModelBCApplication)LayerModel;
			IModelFentaniaBC bc = model.GetBCNode();
			if(bc != null && bc.ProjectLayers != null) {
				// Other layer nodes become references, and the node named after this layer adds
				// its references except itself: Main holding A and Main(B, Main) yields A, B.
				foreach(var layer in bc.ProjectLayers) {
					if(layer.Id != loadLayerId)
						res.References.Add(layer.Id);
					else if(layer.References != null) {
						foreach(var layeRef in layer.References.Where(layerRef=>layerRef.Id!=loadLayerId)) {
							res.References.Add(layeRef.Id);
						}
					}
				}
				// Cleared after reading; Rebuild recreates the layer nodes in the base layer.
				bc.ProjectLayers.ClearNodes();
				foreach(var refLayer in res.References.Select(LoadLayer)) {
					refLayer.ReferencedIn.Add(loadLayerId);
				}
			}
			// Set after references load, so they come first: Main referencing A, which references
			// B, gives B 0, A 1, Main 2.
			res.Index = ProjectLayers.Count;
			ProjectLayers.Add(res);
			return res;
		}
		private ModelApplicationBase CreateModel(string Id, ModelStoreBase store) {
			ModelApplicationBase res = manager.CreateLayer("MainProject");
			(res as Fentania.BC.Model.IModelBCApplication).Project = this;
			if(store != null) {
				store.Load(res);
			}
			res.Id = Id;
			return res;
		}
		public class Layer {
			public readonly FileModelStore Store;
			public readonly ModelApplicationBase Model;
			bool IsChanged;
			public void SetChanged() { IsChanged = true; }
			public int Index;
			public int IndexInModel;
			public string Id { get { return Model.Id; } }
			public readonly List<string> References = new List<string>();
			public readonly List<string> ReferencedIn = new List<string>();
			public Layer(FileModelStore Store, ModelApplicationBase Model) {
				this.Store = Store;
				this.Model = Model;
			}
			/// <summary>
			/// Writes differences only after SetChanged, then clears the flag.
			/// </summary>
			public void Save() {
				if(IsChanged)
					Store.SaveDifference(Model);
				IsChanged = false;
			}
		}
		public static Project Instance { get { return Fentania.BC.Model.SafeThreadProjectLoader.Instance.ProjectInstance; } }
		public void Save() {
			foreach(Layer layer in ProjectLayers) {
				layer.Save();
			}
		}
		public static void CheckProjectInstance() {
			if(Instance == null)
				throw new InvalidOperationException("Project.Instance is null");
		}
		public Layer GetLayer(string id) {
			try {
				return dProjectLayers[id];
			} catch(Exception) {
				return null;
			}
		}

		public Project GetProject4Layer(string id) {
			Layer l = GetLayer(id);
			return new Project(XafApplication, l.Store.Name);
		}

        public class OlapDb {
            public String ModelId;
            public String OlapConnectionString;
            public String OlapDatabaseName;
            public String OlapServer;
            public int? Index=null;
        }
	}
}
