// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.Xpo;

namespace DevExpress.ExpressApp {
    [ToolboxItem(false)]
    public abstract class XafApplication : Component, ISupportInitialize {
        private ApplicationModulesManager modulesManager;
        private ShowViewStrategyBase showViewStrategy;
        protected bool isLoggedOn;

        protected XafApplication() {
            Modules = new ModuleList();
        }
        public event EventHandler<EventArgs> SetupComplete;
        // Raised once the modules are set up, before the model and the object space provider are made.
        public event EventHandler<SetupEventArgs> SettingUp;
        public event EventHandler<CustomProcessShortcutEventArgs> CustomProcessShortcut;
        public event EventHandler<CreateCustomModelDifferenceStoreEventArgs> CreateCustomModelDifferenceStore;
        public event EventHandler<CreateCustomModelDifferenceStoreEventArgs> CreateCustomUserModelDifferenceStore;
        public event EventHandler<CreateCustomObjectSpaceProviderEventArgs> CreateCustomObjectSpaceProvider;
        public event EventHandler<CreateCustomCollectionSourceEventArgs> CreateCustomCollectionSource;
        public event EventHandler<CreateCustomTemplateEventArgs> CreateCustomTemplate;
        public event EventHandler<CustomizeTemplateEventArgs> CustomizeTemplate;
        public event EventHandler<CustomizeLanguagesListEventArgs> CustomizeLanguagesList;
        public event EventHandler<DatabaseVersionMismatchEventArgs> DatabaseVersionMismatch;
        public event EventHandler<StatusUpdatingEventArgs> StatusUpdating;
        public event EventHandler<LoggingOffEventArgs> LoggingOff;
        public event EventHandler<DetailViewCreatingEventArgs> DetailViewCreating;
        public event EventHandler<LogonEventArgs> LoggingOn;
        public event EventHandler<LogonEventArgs> LoggedOn;
        public event EventHandler<CreateCustomLogonWindowControllersEventArgs> CreateCustomLogonWindowControllers;
        public event EventHandler LoggedOff;
        public event EventHandler<ViewShowingEventArgs> ViewShowing;
        internal void RaiseViewShowing(Frame targetFrame, View view, Frame sourceFrame) {
            if (ViewShowing != null) ViewShowing(this, new ViewShowingEventArgs(targetFrame, view, sourceFrame));
        }
        // Raised when the application's model is (re)built.
        public event EventHandler ModelChanged;
        // Raised in Setup with a copy of the current culture; the thread then formats with the handlers' culture.
        public event EventHandler<CustomizeFormattingCultureEventArgs> CustomizeFormattingCulture;

        public ModuleList Modules { get; private set; }
        public string ApplicationName { get; set; }
        public string Title { get; set; }
        public string ConnectionString { get; set; }
        public IDbConnection Connection { get; set; }
        public IModelApplication Model { get; protected set; }
        public IObjectSpaceProvider ObjectSpaceProvider { get; private set; }
        /// <summary>
        /// This stub holds at most one provider, so the list has zero or one entry. XAF can keep
        /// several object space providers here, for example one per data store.
        /// </summary>
        public IList<IObjectSpaceProvider> ObjectSpaceProviders {
            get { return ObjectSpaceProvider != null ? new[] { ObjectSpaceProvider } : new IObjectSpaceProvider[0]; }
        }
        public ISecurityStrategyBase Security { get; set; }
        public bool IsLoggedOn {
            get { return isLoggedOn; }
        }
        public bool IsSetup { get; private set; }
        public ITypesInfo TypesInfo {
            get { return XafTypesInfo.Instance; }
        }
        public EditorDescriptors EditorDescriptors {
            get { return modulesManager != null ? modulesManager.EditorDescriptors : null; }
        }
        protected ApplicationModulesManager ModulesManager {
            get { return modulesManager; }
        }
        public Window MainWindow {
            get { return ShowViewStrategy.MainWindow; }
        }
        public ShowViewStrategyBase ShowViewStrategy {
            get { return showViewStrategy ?? (showViewStrategy = CreateShowViewStrategy()); }
            set { showViewStrategy = value; }
        }
        protected virtual ShowViewStrategyBase CreateShowViewStrategy() {
            return new ShowViewStrategyBase(this);
        }

        public void Setup() {
            Setup(ApplicationName, (IObjectSpaceProvider)null);
        }
        public void Setup(string applicationName, string connectionString, params string[] moduleAssemblies) {
            ConnectionString = connectionString;
            foreach (string assemblyName in moduleAssemblies.Where(a => !string.IsNullOrWhiteSpace(a))) {
                foreach (Type moduleType in ApplicationModulesManager.GetModuleTypes(assemblyName, string.Empty)) {
                    if (Modules.FindModule(moduleType) == null) Modules.Add((ModuleBase)Activator.CreateInstance(moduleType));
                }
            }
            Setup(applicationName, (IObjectSpaceProvider)null);
        }
        public void Setup(string applicationName, IObjectSpaceProvider objectSpaceProvider) {
            if (IsSetup) return;
            OnSetupStarted();
            if (applicationName != null) ApplicationName = applicationName;
            modulesManager = new ApplicationModulesManager();
            modulesManager.AddModules(Modules);
            Modules.Clear();
            Modules.AddRange(modulesManager.Modules);
            modulesManager.SetupModules(this);
            if (SettingUp != null) SettingUp(this, new SetupEventArgs());
            foreach (Type type in modulesManager.ExportedTypes) XafTypesInfo.Instance.FindTypeInfo(type);
            foreach (ModuleBase module in Modules) module.CustomizeTypesInfo(XafTypesInfo.Instance);
            Model = CreateModel();
            // What code gives the model during setup is the model's own, as a module's differences are: no layer records or
            // undoes it (the user's layer, already added, is taken off and added again at logon).
            ModelApplicationBase model = (ModelApplicationBase)ModelNode.GetReal(Model);
            model.SuspendRecording();
            try {
                Utils.CaptionHelper.Setup(Model);
                if (ModelChanged != null) ModelChanged(this, EventArgs.Empty);
                if (CustomizeFormattingCulture != null) {
                    CustomizeFormattingCultureEventArgs cultureArgs = new CustomizeFormattingCultureEventArgs((System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone());
                    CustomizeFormattingCulture(this, cultureArgs);
                    System.Threading.Thread.CurrentThread.CurrentCulture = cultureArgs.FormattingCulture;
                }
                foreach (Type localizerType in Modules.SelectMany(m => m.GetXafResourceLocalizerTypes()).Distinct()) {
                    Localization.IXafResourceLocalizer localizer = (Localization.IXafResourceLocalizer)Activator.CreateInstance(localizerType);
                    localizer.Setup(Model);
                    localizer.Activate();
                }
                if (CustomizeLanguagesList != null) CustomizeLanguagesList(this, new CustomizeLanguagesListEventArgs(new List<string>()));
                SecuritySystem.SetInstance(Security);
                ObjectSpaceProvider = objectSpaceProvider ?? CreateObjectSpaceProvider();
                IsSetup = true;
                OnSetupComplete();
            }
            finally {
                model.ResumeRecording();
            }
        }
        protected virtual void OnSetupStarted() {
        }
        protected virtual void OnSetupComplete() {
            if (SetupComplete != null) SetupComplete(this, EventArgs.Empty);
        }
        // The model is made from the modules, their business classes and one instance of each of their
        // controllers, with the differences of the application's and the user's stores on top.
        protected virtual IModelApplication CreateModel() {
            ApplicationModelManager modelManager = new ApplicationModelManager();
            List<Controller> controllers = modulesManager.ControllerTypes.Select(t => (Controller)Activator.CreateInstance(t)).ToList();
            modelManager.Setup(XafTypesInfo.Instance, modulesManager.ExportedTypes, Modules, controllers, null, null, CreateModelDifferenceStore(), null);
            modelManager.EditorDescriptors = modulesManager.EditorDescriptors;
            List<ModelApplicationBase> layers = new List<ModelApplicationBase>();
            ModelDifferenceStore userStore = CreateUserModelDifferenceStore();
            // The user's layer is always the last one (empty without a store).
            ModelApplicationBase userLayer = modelManager.CreateLayer(userStore != null ? userStore.Name : "UserDiff");
            if (userStore != null) userStore.Load(userLayer);
            layers.Add(userLayer);
            return (IModelApplication)modelManager.CreateModelApplication(layers);
        }
        protected ModelDifferenceStore CreateModelDifferenceStore() {
            CreateCustomModelDifferenceStoreEventArgs args = new CreateCustomModelDifferenceStoreEventArgs();
            if (CreateCustomModelDifferenceStore != null) CreateCustomModelDifferenceStore(this, args);
            return args.Store;
        }
        // Writes the model's last layer (the user's differences) to the user's store.
        public void SaveModelChanges() {
            ModelDifferenceStore store = CreateUserModelDifferenceStore();
            if (store != null && Model != null) store.SaveDifference(((DevExpress.ExpressApp.Model.Core.ModelApplicationBase)Model).LastLayer);
        }
        protected ModelDifferenceStore CreateUserModelDifferenceStore() {
            CreateCustomModelDifferenceStoreEventArgs args = new CreateCustomModelDifferenceStoreEventArgs();
            if (CreateCustomUserModelDifferenceStore != null) CreateCustomUserModelDifferenceStore(this, args);
            return args.Store;
        }
        private IObjectSpaceProvider CreateObjectSpaceProvider() {
            CreateCustomObjectSpaceProviderEventArgs args = new CreateCustomObjectSpaceProviderEventArgs(ConnectionString, Connection);
            OnCreateCustomObjectSpaceProvider(args);
            if (args.ObjectSpaceProvider == null) CreateDefaultObjectSpaceProvider(args);
            return args.ObjectSpaceProvider;
        }
        protected virtual void OnCreateCustomObjectSpaceProvider(CreateCustomObjectSpaceProviderEventArgs args) {
            if (CreateCustomObjectSpaceProvider != null) CreateCustomObjectSpaceProvider(this, args);
        }
        protected virtual void CreateDefaultObjectSpaceProvider(CreateCustomObjectSpaceProviderEventArgs args) {
            args.ObjectSpaceProvider = new XPObjectSpaceProvider(args.ConnectionString, args.Connection);
        }

        public void BeginInit() {
        }
        public void EndInit() {
        }
        /// <summary>
        /// Returns null in this stub for any argument. In XAF this method is abstract, and each
        /// platform's application returns its own layout manager.
        /// </summary>
        protected virtual LayoutManager CreateLayoutManagerCore(bool simple) {
            return null;
        }
        public LayoutManager CreateLayoutManager(bool simple) {
            return CreateLayoutManagerCore(simple);
        }
        // The platform's item for a detail view's action container item.
        internal virtual ViewItem CreateActionContainerViewItem(IModelActionContainerViewItem model, Type objectType) {
            return new ActionContainerViewItem(model, objectType);
        }

        public DatabaseUpdater CreateDatabaseUpdater(IObjectSpaceProvider objectSpaceProvider) {
            DatabaseUpdater updater = new DatabaseUpdater(objectSpaceProvider, Modules);
            updater.StatusUpdating += (sender, e) => { if (StatusUpdating != null) StatusUpdating(this, e); };
            return updater;
        }
        // The store must fit the modules before anyone logs on: a DatabaseVersionMismatch handler may
        // update it; unhandled, the mismatch is an error.
        protected void CheckCompatibility() {
            DatabaseUpdater updater = CreateDatabaseUpdater(ObjectSpaceProvider);
            CompatibilityError error = updater.CheckCompatibility();
            if (error == null) return;
            DatabaseVersionMismatchEventArgs args = new DatabaseVersionMismatchEventArgs(updater, error);
            if (DatabaseVersionMismatch != null) DatabaseVersionMismatch(this, args);
            if (!args.Handled) throw new CompatibilityException(error);
        }
        // The security strategy authenticates through an object space that is not secured (the user
        // is not known yet) and keeps it for the user; a user its authentication creates is saved.
        public void Logon(PopupWindowShowActionExecuteEventArgs logonWindowArgs) {
            CheckCompatibility();
            if (LoggingOn != null) LoggingOn(this, new LogonEventArgs(SecuritySystem.LogonParameters));
            IObjectSpace objectSpace = ObjectSpaceProvider.CreateUpdatingObjectSpace(false);
            try {
                Security.Logon(objectSpace);
                objectSpace.CommitChanges();
            }
            catch {
                objectSpace.Dispose();
                throw;
            }
            isLoggedOn = true;
            OnLoggedOn(new LogonEventArgs(SecuritySystem.LogonParameters));
        }
        protected virtual void OnLoggedOn(LogonEventArgs args) {
            if (LoggedOn != null) LoggedOn(this, args);
        }
        public virtual void LogOff() {
            if (!isLoggedOn) return;
            OnLoggingOff(new LoggingOffEventArgs(SecuritySystem.LogonParameters, false));
            isLoggedOn = false;
            SecuritySystem.Instance.Logoff();
            OnLoggedOff();
        }
        protected virtual void OnLoggingOff(LoggingOffEventArgs args) {
            if (LoggingOff != null) LoggingOff(this, args);
        }
        protected virtual void OnLoggedOff() {
            if (LoggedOff != null) LoggedOff(this, EventArgs.Empty);
        }
        private DevExpress.ExpressApp.Utils.SettingsStorage logonParameterStore;
        // Where logon options are kept (per user option names): for the application's life.
        protected virtual DevExpress.ExpressApp.Utils.SettingsStorage CreateLogonParameterStore() {
            return logonParameterStore ?? (logonParameterStore = new DevExpress.ExpressApp.Utils.SettingsStorageOnString());
        }

        public IObjectSpace CreateObjectSpace() {
            return ObjectSpaceProvider.CreateObjectSpace();
        }
        /// <summary>
        /// The type is ignored in this stub, and every call goes to the single provider. In XAF the
        /// type picks, among several object space providers, the one that handles that type.
        /// </summary>
        public IObjectSpace CreateObjectSpace(Type objectType) {
            return CreateObjectSpace();
        }
        public T CreateController<T>() where T : Controller, new() {
            T controller = new T();
            controller.SetApplication(this);
            controller.OnAfterConstruction();
            return controller;
        }
        // The logon window's controllers: those the CreateCustomLogonWindowControllers handlers add.
        public IList<Controller> CreateLogonWindowControllers() {
            CreateCustomLogonWindowControllersEventArgs args = new CreateCustomLogonWindowControllersEventArgs();
            if (CreateCustomLogonWindowControllers != null) CreateCustomLogonWindowControllers(this, args);
            return args.Controllers;
        }
        // One new instance of every controller the modules declare; dialog controllers are added to a
        // window by whoever shows it.
        public IList<Controller> CreateControllers() {
            List<Controller> controllers = new List<Controller>();
            if (modulesManager == null) return controllers;
            foreach (Type type in modulesManager.ControllerTypes.Where(t => !typeof(DialogController).IsAssignableFrom(t))) {
                Controller controller = (Controller)Activator.CreateInstance(type);
                controller.SetApplication(this);
                controller.OnAfterConstruction();
                controllers.Add(controller);
            }
            return controllers;
        }
        // A template's settings: the model's Templates node named after the template's class, added on first use.
        public virtual IModelTemplate GetTemplateCustomizationModel(Templates.IFrameTemplate template) {
            return GetTemplateCustomizationModel<IModelTemplate>(template);
        }
        protected T GetTemplateCustomizationModel<T>(Templates.IFrameTemplate template) where T : IModelTemplate {
            if (template == null) return default(T);
            string id = template.GetType().Name;
            IModelTemplate node = Model.Templates[id];
            return node is T ? (T)node : Model.Templates.AddNode<T>(id);
        }
        // Templates come from the handlers of CreateCustomTemplate; none answering gives null.
        public Templates.IFrameTemplate CreateTemplate(TemplateContext context) {
            CreateCustomTemplateEventArgs args = new CreateCustomTemplateEventArgs(this, context);
            if (CreateCustomTemplate != null) CreateCustomTemplate(this, args);
            Templates.IFrameTemplate template = args.Template ?? CreateDefaultTemplate(context);
            if (template != null) OnCustomizeTemplate(template, context.Name);
            return template;
        }
        // The model's current language (aspect); empty or null is the default language.
        public void SetLanguage(string language) {
            Model.Core.ModelApplicationBase model = Model as Model.Core.ModelApplicationBase;
            CurrentAspectProvider provider = model != null ? model.CurrentAspectProvider as CurrentAspectProvider : null;
            if (provider != null) provider.CurrentAspect = language ?? string.Empty;
            else if (model != null) model.CurrentAspectProvider = new CurrentAspectProvider(language ?? string.Empty);
        }
        // Raises CustomizeTemplate for a template given.
        protected virtual void OnCustomizeTemplate(Templates.IFrameTemplate frameTemplate, string templateContextName) {
            if (CustomizeTemplate != null) CustomizeTemplate(this, new CustomizeTemplateEventArgs(frameTemplate, templateContextName));
        }
        // The platform's own template for a context no handler answered.
        protected virtual Templates.IFrameTemplate CreateDefaultTemplate(TemplateContext context) {
            return null;
        }
        // The given controllers, then a new one of each module controller of the base type not among them.
        protected IList<Controller> CreateControllers(Type baseType, bool createAllControllers, IEnumerable<Controller> additionalControllers) {
            List<Controller> result = MergeControllers(additionalControllers != null ? additionalControllers.ToList() : null).ToList();
            return result.Where(c => baseType.IsInstanceOfType(c) || additionalControllers != null && additionalControllers.Contains(c)).ToList();
        }

        public Window CreateWindow(TemplateContext context, ICollection<Controller> controllers, bool isMain) {
            return CreateWindow(context, controllers, isMain, true);
        }
        public Window CreateWindow(TemplateContext context, ICollection<Controller> controllers, bool isMain, bool activateControllersImmediately) {
            Window window = CreateWindowCore(context, MergeControllers(controllers), isMain, activateControllersImmediately);
            window.DisposeOnClose = true;
            return window;
        }
        // The platform's kind of window.
        protected virtual Window CreateWindowCore(TemplateContext context, ICollection<Controller> controllers, bool isMain, bool activateControllersImmediately) {
            return new Window(this, context, controllers, isMain, activateControllersImmediately);
        }
        public Frame CreateFrame(TemplateContext context) {
            return new Frame(this, context, CreateControllers());
        }
        public NestedFrame CreateNestedFrame(Editors.ViewItem viewItem, TemplateContext context) {
            return new NestedFrame(this, context, viewItem, CreateControllers());
        }
        private ICollection<Controller> MergeControllers(ICollection<Controller> controllers) {
            List<Controller> result = new List<Controller>();
            if (controllers != null) result.AddRange(controllers.Where(c => c != null));
            foreach (Controller controller in CreateControllers()) {
                if (result.Any(c => c.GetType() == controller.GetType())) controller.Dispose();
                else result.Add(controller);
            }
            return result;
        }

        public string FindListViewId(Type type) {
            return FindViewId(type, "_ListView");
        }
        public string GetListViewId(Type type) {
            return FindListViewId(type);
        }
        public string GetDetailViewId(Type type) {
            return FindDetailViewId(type);
        }
        // Whether a detail view may be opened from the given frame.
        public bool ShowDetailViewFrom(Frame sourceFrame) {
            return sourceFrame != null;
        }
        // A root view's objects open in a new object space; a nested view's in its own.
        public IObjectSpace GetObjectSpaceToShowDetailViewFrom(Frame sourceFrame, Type objectType) {
            View view = sourceFrame != null ? sourceFrame.View : null;
            return view != null && !view.IsRoot && view.ObjectSpace != null ? view.ObjectSpace : CreateObjectSpace();
        }

        // The classes of domain components are made in memory at every start: the file their assembly
        // would be kept in (in the program's folder) is never written, and no module versions are kept
        // with it between runs, so none count as up to date.
        private static readonly string DcAssemblyFileName = "DcAssembly.dll";
        private bool? isActualModulesVersionInfo;
        private string GetDcAssemblyFilePath() {
            return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DcAssemblyFileName);
        }
        private bool IsActualModulesVersionInfo() {
            return isActualModulesVersionInfo ?? false;
        }

        public string FindDetailViewId(Type type) {
            return FindViewId(type, "_DetailView");
        }
        public string FindLookupListViewId(Type type) {
            return FindViewId(type, "_LookupListView") ?? FindListViewId(type);
        }
        private string FindViewId(Type type, string suffix) {
            if (type == null) return null;
            type = XafTypesInfo.Instance.FindTypeInfo(type).Type;
            IModelClass modelClass = Model != null ? Model.BOModel.GetClass(type) : null;
            // Named as the views generator names them: by full name when two classes share a name.
            string id = modelClass != null ? DevExpress.ExpressApp.Model.NodeGenerators.ModelViewsNodesGenerator.GetViewId(modelClass, suffix) : type.Name + suffix;
            return Model == null || Model.Views[id] != null ? id : null;
        }
        public CollectionSourceBase CreateCollectionSource(IObjectSpace objectSpace, Type objectType, string listViewId) {
            CreateCustomCollectionSourceEventArgs args = new CreateCustomCollectionSourceEventArgs(objectSpace, objectType, listViewId, CollectionSourceMode.Normal);
            if (CreateCustomCollectionSource != null) CreateCustomCollectionSource(this, args);
            if (args.CollectionSource != null) return args.CollectionSource;
            CollectionSource collectionSource = new CollectionSource(objectSpace, objectType);
            IModelListView model = FindModelView(listViewId) as IModelListView;
            if (model != null && !string.IsNullOrEmpty(model.Criteria)) {
                collectionSource.Criteria["ModelCriteria"] = DevExpress.Data.Filtering.CriteriaOperator.Parse(model.Criteria);
            }
            return collectionSource;
        }
        public PropertyCollectionSource CreatePropertyCollectionSource(IObjectSpace objectSpace, Type masterObjectType, object masterObject, IMemberInfo memberInfo,
            string listViewId, bool isServerMode, CollectionSourceMode mode) {
            return new PropertyCollectionSource(objectSpace, masterObjectType, masterObject, memberInfo, isServerMode, mode);
        }
        public ListView CreateListView(IObjectSpace objectSpace, Type objectType, bool isRoot) {
            string listViewId = FindListViewId(objectType);
            return CreateListView(listViewId, CreateCollectionSource(objectSpace, objectType, listViewId), isRoot);
        }
        public ListView CreateListView(string listViewId, CollectionSourceBase collectionSource, bool isRoot) {
            return CreateListView(FindModelView(listViewId) as IModelListView, collectionSource, isRoot);
        }
        public ListView CreateListView(IModelListView modelListView, CollectionSourceBase collectionSource, bool isRoot) {
            ListView view = new ListView(modelListView, collectionSource, this, isRoot);
            OnViewCreated(view);
            return view;
        }
        public DetailView CreateDetailView(IObjectSpace objectSpace, object obj) {
            return CreateDetailView(objectSpace, obj, true);
        }
        public DetailView CreateDetailView(IObjectSpace objectSpace, object obj, bool isRoot) {
            return CreateDetailView(objectSpace, FindDetailViewId(obj.GetType()), isRoot, obj);
        }
        public DetailView CreateDetailView(IObjectSpace objectSpace, object obj, View sourceView) {
            return CreateDetailView(objectSpace, obj, true);
        }
        public DetailView CreateDetailView(IObjectSpace objectSpace, string detailViewId, bool isRoot) {
            return CreateDetailView(objectSpace, detailViewId, isRoot, null);
        }
        public DetailView CreateDetailView(IObjectSpace objectSpace, string detailViewId, bool isRoot, object obj) {
            return CreateDetailView(objectSpace, FindModelView(detailViewId) as IModelDetailView, isRoot, obj);
        }
        public DetailView CreateDetailView(IObjectSpace objectSpace, IModelDetailView modelDetailView, bool isRoot) {
            return CreateDetailView(objectSpace, modelDetailView, isRoot, null);
        }
        public DetailView CreateDetailView(IObjectSpace objectSpace, IModelDetailView modelDetailView, bool isRoot, object obj) {
            DetailViewCreatingEventArgs args = new DetailViewCreatingEventArgs(modelDetailView != null ? modelDetailView.Id : null, objectSpace, obj, isRoot);
            if (DetailViewCreating != null) DetailViewCreating(this, args);
            if (args.View != null) return args.View;
            DetailView view = new DetailView(modelDetailView, objectSpace, obj, this, isRoot);
            OnViewCreated(view);
            return view;
        }
        /// <summary>
        /// This is empty in this stub, which declares no ViewCreated event. In XAF this method
        /// raises ViewCreated for each list and detail view the application creates.
        /// </summary>
        protected virtual void OnViewCreated(View view) {
        }
        public IModelView FindModelView(string viewId) {
            return Model != null && viewId != null ? Model.Views[viewId] : null;
        }

        // Opens the view a shortcut names: handlers of CustomProcessShortcut may supply it.
        public View ProcessShortcut(ViewShortcut shortcut) {
            CustomProcessShortcutEventArgs args = new CustomProcessShortcutEventArgs(shortcut);
            if (CustomProcessShortcut != null) CustomProcessShortcut(this, args);
            if (args.Handled) return args.View;
            ViewParameters parameters = CreateViewParameters(shortcut);
            if (parameters is ListViewParameters) {
                ListView listView = CreateListView(parameters.ViewId, CreateCollectionSource(parameters.ObjectSpace, parameters.ObjectType, parameters.ViewId), true);
                listView.ScrollPosition = parameters.ScrollPosition;
                return listView;
            }
            object obj = parameters.ObjectKey != null ? parameters.ObjectSpace.GetObjectByKey(parameters.ObjectType, parameters.ObjectKey) : null;
            return CreateDetailView(parameters.ObjectSpace, parameters.ViewId, true, obj);
        }
        protected virtual ViewParameters CreateViewParameters(ViewShortcut shortcut) {
            IModelView modelView = FindModelView(shortcut.ViewId);
            IModelObjectView objectView = modelView as IModelObjectView;
            Type objectType = objectView != null && objectView.ModelClass != null ? objectView.ModelClass.TypeInfo.Type : null;
            if (objectType == null && !string.IsNullOrEmpty(shortcut.ObjectClassName)) {
                ITypeInfo typeInfo = XafTypesInfo.Instance.FindTypeInfo(shortcut.ObjectClassName);
                if (typeInfo != null) objectType = typeInfo.Type;
            }
            IObjectSpace objectSpace = CreateObjectSpace();
            ViewParameters parameters = modelView is IModelListView
                ? (ViewParameters)new ListViewParameters(objectSpace, objectType, shortcut.ViewId)
                : new DetailViewParameters(objectSpace, objectType, shortcut.ViewId);
            if (!string.IsNullOrEmpty(shortcut.ObjectKey) && objectType != null) parameters.ObjectKey = objectSpace.GetObjectKey(objectType, shortcut.ObjectKey);
            parameters.ScrollPosition = shortcut.ScrollPosition;
            return parameters;
        }

        public virtual void Exit() {
            ShowViewStrategy.CloseAllWindows();
        }
    }
}
