using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.Caching;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.General;
using static DevExpress.Persistent.Base.Tracing;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Updating;
using DevExpress.Utils;
using Fentania.Utils;
using Fentania.Base;
using Fentania.Model;
using Fentania.BC.Model;

namespace Fentania.BC.Settings {
	#region SettingsAccessor ===============================================================================================
	/// <summary>
	/// Performs all work related to the preferences do not forget to remove cache after working
	/// </summary>
	public abstract class SettingsAccessor : ICurrentSliceProvider, IDisposable, IObjectSpaceFactory {
		private const string key = "DateKey";
		// The accessor's own cache, not the process's: a web program has an accessor per session, with its own slices, whose
		// ids the result nodes carry.
		private readonly MemoryCache cache = new MemoryCache("SettingsAccessor");

		public XafApplication Application { get; private set; }

		#region events
		public event EventHandler<SettingValueChangingEventArgs> SettingValueChanging;
		public virtual void OnSettingValueChangind(SettingValueChangingEventArgs e) {
			if (SettingValueChanging != null) {
				SettingValueChanging(this, e);
			}
		}

		public event EventHandler<SettingValueChangedEventArgs> SettingValueChanged;
		public virtual void OnSettingValueChanged(SettingValueChangedEventArgs e) {
			if (SettingValueChanged != null) {
				SettingValueChanged(this, e);
			}
		}
		#endregion
		#region Updaters
		///Workaround to applications with the removed key
		public const string IdForDefaultResultNode = "SettingsAccessorDefaultResultNode";
		public const string IdForDefaultLayertNode = "SettingsAccessorDefaultLayerNode";

		private ApplicationModelManager manager;

		/// <summary>
		/// Modifiche ai Slice che verranno applicate alla prossima scrittura Xpo
		/// </summary>
		public List<ISettingsNodeUpdater> Updaters = new List<ISettingsNodeUpdater>();

		/// <summary>
		/// Reads and updates all the Updaters all Settings
		/// The event may be used to refresh the static settings when changing the Model to reload
		/// </summary>
		public void Update() {
			// Runs every updater on each stored slice and saves its layer. Nothing is saved when
			// Updaters is empty.
			IList sliceStorages = ObjectSpace.GetObjects(typeof(SettingsValueSliceStorage));
			SettingsValueSlice sliceForUpdate;
			foreach (SettingsValueSliceStorage sliceStorage in sliceStorages) {
				//GetSliceInternal necessary for the synchronization update (it is necessary to create the appropriate Slices update its settings Xpo)
				sliceForUpdate = GetSlice(sliceStorage.Key);
				if (sliceForUpdate != null && Updaters.Count > 0) {
					foreach (ISettingsNodeUpdater updater in Updaters) {
						updater.UpdateSettingsNode((IModelBCSettings)sliceForUpdate.ModelLayer);
					}
					sliceForUpdate.SaveModelLayer();
				}
			}
		}
		#endregion
		#region Slice ==========================================================================================================
		private SettingsValueSlice rootSlice;
		/// <summary>
		/// The initialization of the dynamic settings
		/// </summary>
		public SettingsValueSlice RootSlice {
			get { return rootSlice; }
			protected set {
				rootSlice = value;
				// Any slice assigned as root is bound to this accessor. Assigning null throws
				// NullReferenceException.
				rootSlice.Accessor = this;
			}
		}
		/// <summary>
		/// Array types of target Slice
		/// IMPORTANT: all these types of Xpo should contain the property "Key" (XPString) MASTER
		/// </summary>
		public Type[] SliceTypes { get; protected set; }
		/// <summary>
		/// Dictionary of Slice (key to Slice)
		/// </summary>
		private Dictionary<string, SettingsValueSlice> slices = new Dictionary<string, SettingsValueSlice>();
		/// <summary>
		/// Returns an array of Xpo, which are open Slices
		/// </summary>
		/// <param name="keys">params of any key for the Xpo, last key can be null</param>
		/// <returns>An array Xpo, the main Xpo the first in the array, it can be null</returns>
		public SettingsValueSlice GetSlice(params object[] keys) {
			return GetSliceInternal(keys);
		}
		/// <summary>
		/// This method gets the Slice of the string of the form id: xpo: 1,2,3
		/// </summary>
		/// <param name="keys">An array of Xpo (it may contain null, then these array elements will be indentified by ObjectSpace)</param>
		/// <returns>Xpo encoded</returns>
		public SettingsValueSlice GetSlice(string keys) {
			return GetSlice(PersistentConvertHelper.GetXPObjectsById(keys, ObjectSpace));
		}
		/// <summary>
		/// Returns the Slice settings, you can specify a strongly typed
		/// </summary>
		/// <param name="keys">params of any key for the Xpo, last key can be null</param>
		public T GetSlice<T>(params object[] keys) where T : SettingsValueSlice {
			return (T)GetSlice(keys);
		}
		/// <summary>
		/// This method receives Slice, in the absence of creating it
		/// </summary>
		/// <param name="keys">An array of Xpo (it may contain null, then these array elements will be indentified by ObjectSpace)</param>
		/// <returns>Slice</returns>
		internal SettingsValueSlice GetSliceInternal(params object[] keys) {
			#region The determination of the parameters
			// Stays null when keys is null, empty or all null, and then the root slice is
			// returned.
			object[] gotKeys = null;

			//We analyze the parameters to know the true level SLice
			if (keys != null) {
				// Getting rid null in the end Xpo array
				// It is necessary to uniquely identify |Slice on base Xpo |in array
				//Xpo - list
				for (int i = keys.Length - 1; i >= 0; i--) {
					// Only trailing nulls are trimmed, so (a, null) and (a) resolve to the same
					// slice. A null in the middle is kept and becomes part of the id.
					if (keys[i] != null) {
						gotKeys = new Object[i + 1];
						Array.Copy(keys, 0, gotKeys, 0, i + 1);
						break;
					}
				}
			}
			#endregion
			#region Getting/creating a Slice
			//If the array is composed of the keys Xpo
			if (gotKeys != null) {
				//Unique id to the Slice
				string id = PersistentConvertHelper.GetXPObjectsId(gotKeys);
				//Try to get the Slice of dictionary using the key, which is an id of the array Xpo
				if (slices.ContainsKey(id)) {
					return slices[id];
				}
				//create a new Slice
				SettingsValueSlice newSlice = (SettingsValueSlice)ReflectionHelper.CreateObject(SliceTypes[gotKeys.Length - 1]);
				newSlice.Accessor = this;
				newSlice.SliceKey = gotKeys;
				// New slices are cached by id, so a later call with the same keys returns this
				// same instance until Reset or Dispose clears the dictionary.
				slices[id] = newSlice;
				return newSlice;
			}
			//If the parameters could not get the required level, then return the Root settings
			return RootSlice;
			#endregion
		}

		/// <summary>
		/// Sliding life cache
		/// </summary>
		double _sliceCacheSlidingExpirationSeconds = 30;
		/// <summary>
		/// Sliding life cache
		/// </summary>
		public double SliceCacheSlidingExpirationSeconds {
			get { return _sliceCacheSlidingExpirationSeconds; }
			protected set { _sliceCacheSlidingExpirationSeconds = value; }
		}

		/// <summary>
		/// To get the cache model must specify the name of keySlice
		/// </summary>
		/// <param name="keySlice"></param>
		/// <param name="cachingItemHandler">If there is no cache, then you can create it and save it afterwards in your application</param>
		/// <returns></returns>
		public ModelNode GetItemCache(string keySlice, string idCloneNode = null, Func<string, ModelNode> cachingItemHandler = null) {
			UpdateCache();
			object cacheItem = cache.Get(keySlice);
			//There is a cache - we get it and return it
			if (cacheItem != null) {
				// Stamps the time of the last cache read. UpdateCache uses it as the lower bound
				// for storages modified since then.
				cache.Set(new CacheItem(key, DateTime.Now), new CacheItemPolicy());
				return (ModelNode)cacheItem;
			}

			//If there is no cache, then check,
			//passed if the handler, generate cache
			if (cachingItemHandler == null) {
				// Without a handler a cache miss returns null and nothing is stored.
				return null;
			}
			//Otherwise, create a handler cache
			ModelNode newSetFromHandler = cachingItemHandler(idCloneNode);
			// Each cached node expires after SliceCacheSlidingExpirationSeconds without access, 30
			// seconds by default. The date stamp has no expiration.
			var cip = new CacheItemPolicy {
				SlidingExpiration = TimeSpan.FromSeconds(SliceCacheSlidingExpirationSeconds)
			};
			var ci = new CacheItem(keySlice, newSetFromHandler);
			cache.Set(ci, cip);

			// The stamp is written after the new item so that the next UpdateCache compares
			// storages against the moment this entry was built.
			cache.Set(new CacheItem(key, DateTime.Now), new CacheItemPolicy());

			return newSetFromHandler;
		}

		/// <summary>
		/// Remove cache Slice
		/// </summary>
		/// <param name="keySlice"></param>
		public void RemoveItemCache(string keySlice) {
			cache.Remove(keySlice);
		}

		private void UpdateCache() {
			// Must run before the cache lookup in GetItemCache so that a node changed in the
			// database is rebuilt rather than served stale.
			var dateUpdateCache = cache.Get(key);
			// No stamp means nothing was read from the cache yet, so there is nothing stale to
			// drop.
			if (dateUpdateCache == null) {
				return;
			}
			// Xpo have changed, we update the cache
			var sliceStorages = from o in new XPQuery<SettingsValueSliceStorage>(((XPObjectSpace)ObjectSpace).Session)
			                    where o.ModifyDate >= (DateTime)dateUpdateCache
			                    select new { o.ModifyDate, o.Key };

			foreach (var sliceStorage in sliceStorages) {
				// The slice reads its layer again: another logon may have stored it.
				GetSlice(sliceStorage.Key).Reset();
				ClearCache(sliceStorage.Key);
			}
		}

		public void ClearCache(string sliceKey = null) {
			// If the key is null clean all source Slice all
			if (sliceKey == null) {
				// Called from Dispose and Reset, so either of RootSlice and slices may already be
				// null.
				if (RootSlice != null) {
					cache.Remove(RootSlice.SliceKeyString);
				}
				if (slices != null) {
					foreach (SettingsValueSlice s in slices.Values) {
						cache.Remove(s.SliceKeyString);
					}
				}
			}
			else {
				//clean cache for target Slice
				var slice = GetSlice(sliceKey);
				cache.Remove(slice.SliceKeyString);
				//model clear cache for dependent Slice
				foreach (var s in slices.ToList().Where(slice2 => slice2.Value.ParentSlice != null && slice2.Value.ParentSlice == slice)) {
					//recursion for the existence of dependent Slice Cascade
					ClearCache(s.Value.SliceKeyString);
				}
			}
		}
		#endregion
		#region constructor, properties ========================================================================================
		/// <summary>
		/// Consgtruttor
		/// </summary>
		/// <param name="application">Unit Application, you can specify any</param>
		protected SettingsAccessor(XafApplication application) {
			if (application == null) {
				throw new ArgumentNullException("application");
			}
			Application = application;

			Tracer.LogVerboseText("Start init model for settings");

			//Hendl Model ApplicationModelManager
			var aspectNames = ((ModelApplicationBase)Application.Model).GetAspectNames().ToList();
			manager = new ApplicationModelManager();
			manager.Setup(Application.TypesInfo, new Type[] { }, Application.Modules, new Controller[] { }, new Type[] { }, aspectNames, null, "");

			var settingsLayer = manager.CreateLayer("SettingsModel");
			var settingsModel = manager.CreateModelApplication(new ModelApplicationBase[] { settingsLayer });
			// Shares the application's aspect provider so localized values resolve for the same
			// aspect.
			settingsModel.CurrentAspectProvider = ((ModelApplicationBase)Application.Model).CurrentAspectProvider;

			Tracer.LogVerboseText("End init model for settings");

			//Remove all the settings of the new model - they only should be settings on request to access in the module Fentania, by the provider
			//We get the old Setting
			var ms = (ModelNode)((IModelApplication)settingsModel).Fentania().BC().Settings().Settings;

			// A node left from an earlier setup under the same id is removed first, so that Clone
			// does not collide with an existing id.
			ModelNode oldSetResultSource = ms.Parent[IdForDefaultResultNode];
			if (oldSetResultSource != null) {
				oldSetResultSource.Remove();
			}
			// Holds the default result values. UpdateNode in the module applies ModelDefault
			// attributes only under a node with this id.
			defaultResultValue = ms.Clone(IdForDefaultResultNode);

			ModelNode oldSetLayerResultSource = ms.Parent[IdForDefaultLayertNode];
			if (oldSetLayerResultSource != null) {
				oldSetLayerResultSource.Remove();
			}
			defaultLayerValue = ms.Clone(IdForDefaultLayertNode);
		}
		#endregion
		private static IValueManager<SettingsAccessor> valueManager;

		private static IValueManager<SettingsAccessor> ValueManager {
			// The instance is stored through ValueManager, so its scope follows the registered
			// value manager, for example per session instead of per process.
			get { return valueManager ?? (valueManager = DevExpress.Persistent.Base.ValueManager.GetValueManager<SettingsAccessor>("Instance")); }
		}

		///<summary>
		///Instanse. Set in the module.</summary>
		public static SettingsAccessor Instance {
			get { return ValueManager.Value; }
			set {
				ValueManager.Value = value;
			}
		}

		#region main ===========================================================================================================
		private readonly ModelNode defaultLayerValue;
		private readonly ModelNode defaultResultValue;

		public ModelNode DefaultLayerValue {
			get { return defaultLayerValue; }
		}

		public ModelNode DefaultResultValue {
			get { return defaultResultValue; }
		}
		#endregion

		#region ICurrentSliceProvider Members ==================================================================================
		private SettingsValueSlice currentSlice;

		public SettingsValueSlice CurrentSlice {
			get {
				return currentSlice ?? RootSlice;
			}
			set {
				// Assigning RootSlice is stored as null, and the getter maps null back to
				// RootSlice. CurrentSliceChanged fires only on a real change.
				if (value == RootSlice) {
					value = null;
				}
				if (currentSlice == value) {
					return;
				}
				currentSlice = value;

				if (CurrentSliceChanged != null) {
					CurrentSliceChanged(this, EventArgs.Empty);
				}
			}
		}

		public event EventHandler CurrentSliceChanged;

		#endregion

		/// <summary>
		/// This method receives current settings. Needs to clean and verification of the layers and DB
		/// </summary>
		/// <param name="settingValueSlice">if the parameter is null, the current Slice</param>
		/// <returns>current settings</returns>
		public IModelBCSettings GetRootSettings(SettingsValueSlice settingValueSlice = null) {
			SettingsValueSlice slice = settingValueSlice ?? CurrentSlice;
			// ResultStorage is assumed to implement IModelBCSettings. OwnerSlice is set on every
			// call so that the settings point back to the slice they came from.
			var rootSettings = (IModelBCSettings)slice.ResultStorage;
			rootSettings.OwnerSlice = slice;
			return rootSettings;
		}

		public T GetRootSettings<T>(SettingsValueSlice settingValueSlice = null) {
			return (T)GetRootSettings(settingValueSlice);
		}

		private IObjectSpace objectSpace;
		public IObjectSpace ObjectSpace {
			get {
				// Recreated lazily after disposal. Disposing it triggers Reset through
				// objectSpace_Disposed.
				if (objectSpace == null || objectSpace.IsDisposed) {
					objectSpace = CreateObjectSpace();
				}
				return objectSpace;
			}
		}

		public void Reset() {
			if (slices == null) {
				return;
			}
			// Cache entries are dropped before the slices are reset, while their SliceKeyString
			// values can still be read.
			ClearCache(null);
			foreach (var slice in slices) {
				slice.Value.Reset();
			}
			slices.Clear();
			// The current non-root slice is kept registered so that later lookups with its key
			// return the same instance.
			if (currentSlice != null && currentSlice != rootSlice) {
				slices[currentSlice.SliceKeyString] = currentSlice;
			}
		}

		#region IDisposable Members ============================================================================================
		public void Dispose() {
			Dispose(true);
		}
		/// <summary>
		/// Only explicit disposal releases anything. A second call fails on the cleared rootSlice
		/// and model nodes.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			if (disposing == false) {
				return;
			}

			ClearCache(null);
			Updaters.Clear();
			rootSlice.Dispose();
			rootSlice = null;
			currentSlice = null;
			if (slices != null) {
				foreach (SettingsValueSlice item in slices.Values) {
					item.Dispose();
				}
				slices.Clear();
				slices = null;
			}
			cache.Dispose();
			// The slices find their nodes beside the default nodes, so these go last.
			defaultResultValue.Remove();
			defaultLayerValue.Remove();

			manager = null;
			SliceTypes = null;
			// A shared root object space is disposed here as well, because CreateObjectSpace
			// returns it directly when it is alive.
			if (objectSpace != null) {
				objectSpace.Dispose();
			}
			objectSpace = null;
			Application = null;
		}
		#endregion

		#region Creating ObjectSpace
        private IObjectSpace _rootObjectSpace;

	    public IObjectSpace CreateObjectSpace() {
			// The shared root object space from Setup is reused while it is alive, otherwise a new
			// one comes from the application. The Disposed handler is attached on every call,
			// including every call on the shared one.
			IObjectSpace objectSpace = _rootObjectSpace != null && !_rootObjectSpace.IsDisposed ? _rootObjectSpace : Application.CreateObjectSpace();
			objectSpace.Disposed += new EventHandler(objectSpace_Disposed);
			return objectSpace;
		}

		private void objectSpace_Disposed(object sender, EventArgs e) {
			//Free link cleaning cache
			((IObjectSpace)sender).Disposed -= new EventHandler(objectSpace_Disposed);

			Reset();
		}

		#endregion

		#region Implementation of IObjectSpaceFactory
        void IObjectSpaceFactory.Setup(IObjectSpace rootObjectSpace, ObjectSpaceFactoryStrategy strategy)
        {
            _rootObjectSpace = rootObjectSpace;
        }

        ObjectSpaceFactoryStrategy IObjectSpaceFactory.Strategy
        {
            get
            {
                // Reports a shared space only while the one from Setup is alive.
                return _rootObjectSpace == null || _rootObjectSpace.IsDisposed ?
                    ObjectSpaceFactoryStrategy.New : ObjectSpaceFactoryStrategy.Nested;
            }
        }
	    #endregion
	}
	#endregion
	#region FentaniaBCSettingsModule =========================================================================================
	[ToolboxTabName("Fentania 14.1: Modules"),
	 System.Drawing.ToolboxBitmap(typeof(FentaniaBCSettingsModule), "Bitmaps256.BC_Settings.ico")]
	public sealed class FentaniaBCSettingsModule : ModuleBase, IModelNodeUpdater<IModelBCSettingsItem> {
		private OpenSettingsEditorWindowController openSettingsEditorWindowController;
		private IContainer components;
		
		public FentaniaBCSettingsModule() {
			InitializeComponent();
		}

		public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
			ModuleUpdater updater = new Fentania.BC.Settings.DatabaseUpdate.Updater(objectSpace, versionFromDB);
			return new ModuleUpdater[] { updater };
		}

		public override void AddGeneratorUpdaters(ModelNodesGeneratorUpdaters updaters) {
			base.AddGeneratorUpdaters(updaters);
			updaters.Add(new SettingsObjectViewsUpdater());
		}

		public override void ExtendModelInterfaces(DevExpress.ExpressApp.Model.ModelInterfaceExtenders extenders) {
			////Add property to get through your Model, FentaniaXpoHelper
			extenders.Add<IModelFentaniaBC, IModelFentaniaBCSettings>();
			/////Also we add the property from us to the settings! code work without it, it is convenient
			extenders.Add<IModelBCSettings, IModelFentaniaXpo>();
		}

		public override void Setup(XafApplication application) {
			base.Setup(application);
			SettingFunction func = new SettingFunction();
			// Custom criteria functions are registered globally. The check avoids a duplicate
			// registration when Setup runs again.
			if (CriteriaOperator.GetCustomFunction(func.Name) == null) {
				CriteriaOperator.RegisterCustomFunction(func);
			}

			application.CustomProcessShortcut += new EventHandler<CustomProcessShortcutEventArgs>(application_CustomProcessShortcut);

			// A static event, so the handler stays subscribed for the life of the process. The
			// accessor is offered only when an instance has been set.
			FentaniaModuleUpdater.CollectObjectSpaceFactories += FentaniaModuleUpdater_CollectObjectSpaceFactories;
		}

		void FentaniaModuleUpdater_CollectObjectSpaceFactories(object sender, CollectObjectSpaceFactoriesEventArgs e)
		{
			if (SettingsAccessor.Instance != null)
			{
				e.Factories.Add(SettingsAccessor.Instance);
			}
		}

		/// <summary>
		/// Opening is individual and System (for Administrator) topics for individual and system
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void application_CustomProcessShortcut(object sender, CustomProcessShortcutEventArgs e) {
			// The controller is looked up once and reused. If it is not found, shortcuts pass
			// through unhandled.
			if (openSettingsEditorWindowController == null) {
				openSettingsEditorWindowController = Application.MainWindow.GetController<OpenSettingsEditorWindowController>();
			}
			if (openSettingsEditorWindowController != null) {
				if (e.Shortcut.ViewId == openSettingsEditorWindowController.AdministratorId) {
					//Open the topic for Administrator
					var objectSpace = Application.CreateObjectSpace();
					// The administrator editor always edits the root slice. The user editor edits
					// the current slice.
					var settingsObject = new SettingsObject(SettingsAccessor.Instance.RootSlice, objectSpace, true);
					var detailView = Application.CreateDetailView(objectSpace, e.Shortcut.ViewId, true, settingsObject);
					detailView.ViewEditMode = DevExpress.ExpressApp.Editors.ViewEditMode.Edit;
					e.View = detailView;
					e.Handled = true;
				}
				if (e.Shortcut.ViewId == openSettingsEditorWindowController.UserId) {
					//Open a for individual's settings
					var objectSpace = Application.CreateObjectSpace();
					var settingsObject = new SettingsObject(SettingsAccessor.Instance.CurrentSlice, objectSpace, false);
					var detailView = Application.CreateDetailView(objectSpace, e.Shortcut.ViewId, true, settingsObject);
					detailView.ViewEditMode = DevExpress.ExpressApp.Editors.ViewEditMode.Edit;
					e.View = detailView;
					e.Handled = true;
				}
			}
		}
		#region IModelNodeUpdater<IModelFentaniaXpo> Members

		public void UpdateNode(IModelBCSettingsItem node, IModelApplication application) {
			// Defaults are written only into the node cloned under IdForDefaultResultNode, and
			// other settings trees keep their values.
			if (((ModelNode)node.RootSettings).Id != SettingsAccessor.IdForDefaultResultNode) {
				return;
			}
			var memberInfo = ModelMemberInfoHelper.GetMemberInfo((ModelNode)node);
			if (memberInfo == null) {
				return;
			}
			var modelDefaultAttributes = memberInfo.FindAttributes<ModelDefaultAttribute>(true);
			if (modelDefaultAttributes == null || !modelDefaultAttributes.Any()) {
				return;
			}

			foreach (var curentAttribute in modelDefaultAttributes) {
				ModelValueInfo modelValueInfo = ((ModelNode)node).GetValueInfo(curentAttribute.PropertyName);
				if (modelValueInfo == null) {
					Tracer.LogWarning("Could not find a property named '{0}' in the node type '{1}'.", curentAttribute.PropertyName, node.GetType());
					continue;
				}
				TypeConverter converter = TypeDescriptor.GetConverter(modelValueInfo.PropertyType);
				// ModelDefault values are strings, so a property type without a string converter
				// is skipped with a warning.
				if (!converter.CanConvertFrom(typeof(string))) {
					Tracer.LogWarning("An object of type {0} can not convert from object of type {1}.", modelValueInfo.PropertyType, typeof(string));
					continue;
				}
				var objectConvert = converter.ConvertFrom(null, CultureInfo.InvariantCulture, curentAttribute.PropertyValue);
				// A null conversion result is skipped so that the existing value is not cleared.
				if (objectConvert == null) {
					Tracer.LogWarning("The result of conversion of {0} to type {1} is null.", typeof(string), modelValueInfo.PropertyType);
					continue;
				}
				((ModelNode)node).SetValue(curentAttribute.PropertyName, objectConvert);
			}
		}
		public override void AddModelNodeUpdaters(DevExpress.ExpressApp.Model.Core.IModelNodeUpdaterRegistrator updaterRegistrator) {
			base.AddModelNodeUpdaters(updaterRegistrator);
			updaterRegistrator.AddUpdater<IModelBCSettingsItem>(this);
		}
		#endregion

		#region tile
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.RequiredModuleTypes.Add(typeof(FentaniaBCModelModule));
		}

		#endregion

	}
	#endregion
}
