/*
 * Sets up this feature-center module: it declares the modules it depends on, registers demo entity
 * types and a custom criteria function, and wires application, audit-trail, project and numerator
 * hooks during Setup. Some work is deferred to events that fire later. SetupComplete initialises
 * numerators and installs the settings accessor, and CustomProcessShortcut builds detail views for
 * auto-creatable types. Project events keep Fentania.BC.Project.Instance.ApplicationModel in step
 * with the current application model. ModelImageSourcesUpdater and CustomImagesAssemblyInfo
 * together add this assembly's "Images" folder as an image source in the model.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Security.Principal;
using DevExpress.ExpressApp.Layout;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Objects;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Persistent.AuditTrail;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using Fentania.BC;
using Fentania.BC.Model;
using Fentania.BC.Numerators;
using Fentania.BC.Numerators.Xpo;
using Fentania.BC.Xpo;
using Fentania.BC.Settings;
using Fentania.Editors;
using Fentania.ManagedOperations;
using Fentania.FeatureCenter.Editors;
using Fentania.FeatureCenter.Versioning;
using Fentania.FeatureCenter.Settings.GroupsAndKeys;
using Fentania.BC.Versioning;
using Fentania.Filters;
using DevExpress.ExpressApp.ViewVariantsModule;
using ViewVariantsModule = DevExpress.ExpressApp.ViewVariantsModule.ViewVariantsModule;


namespace Fentania.FeatureCenter {
    /// <summary>
    /// XAF module whose constructor fills RequiredModuleTypes, so the dependency modules are loaded
    /// before this module's Setup runs.
    /// </summary>
    public sealed class FeatureCenterModule : ModuleBase {
        /// <summary>
        /// Object shown by the most recent auto-creatable shortcut; each such shortcut overwrites
        /// it.
        /// </summary>
        private object _obj;
        /// <summary>
        /// Resolved lazily on the first shortcut from the main window and then cached for later
        /// shortcuts.
        /// </summary>
        private OpenSettingsEditorWindowController _openSettingsEditorWindowController;
        private IContainer components;
        public FeatureCenterModule() {
            InitializeComponent();
        }

        public override void Setup(XafApplication application) {
            base.Setup(application);

            // Every formatting culture the application customizes gets the en-US currency symbol
            // (see Application_CustomizeFormattingCulture).
            Application.CustomizeFormattingCulture +=  Application_CustomizeFormattingCulture;

            application.CustomProcessShortcut += application_CustomProcessShortcut;

            AuditTrailService.Instance.TimestampStrategy =
                new LocalAuditTimestampStrategy();

            // Detaching before attaching keeps a single subscription on the shared
            // AuditTrailService instance if Setup runs more than once.
            AuditTrailService.Instance.QueryCurrentUserName -=
                AuditTrailServiceInstance_QueryCurrentUserName;
            AuditTrailService.Instance.QueryCurrentUserName +=
                AuditTrailServiceInstance_QueryCurrentUserName;

            // Numerator and settings initialisation need the finished application, so they wait
            // for SetupComplete.
            Application.SetupComplete += Application_SetupComplete;

            SafeThreadProjectLoader.Instance.CustomizeProjectInstance +=
                Project_CustomizeProjectInstance;

            NumeratorManager.Instance.PersistenceProvider =
                new XPNumeratorPersistenceProvider();

            // Registered under an explicit entity name rather than only by type.
            XafTypesInfo.Instance.RegisterEntity("DCHierarchyNodeObject",
                                                 typeof(DCIHierarchyNodeObject));

            XafTypesInfo.Instance.RegisterEntity<DateTimeProperties>();
            XafTypesInfo.Instance.RegisterEntity<VersionObject>();
            XafTypesInfo.Instance.RegisterEntity<VersionMainObject>();
            XafTypesInfo.Instance.RegisterEntity<VersionAggregatedObject>();
            XafTypesInfo.Instance.RegisterEntity<GroupPropertyEditorObject>();
            XafTypesInfo.Instance.RegisterEntity<GroupPropertyEditorListObject>();
            XafTypesInfo.Instance.RegisterEntity<ExpressionObject>();

            AddNumbersFunction function = new AddNumbersFunction();
            // Registers the function only when no function of that name is registered yet, so a
            // second Setup call does not register it again.
            if (CriteriaOperator.GetCustomFunction(function.Name) == null)
                CriteriaOperator.RegisterCustomFunction(function);
        }

        /// <summary>
        /// Copies the current model into the project singleton and subscribes to ModelChanged so
        /// that later model replacements are copied too.
        /// </summary>
        private void Project_CustomizeProjectInstance(object sender, EventArgs e) {
            Fentania.BC.Project.Instance.ApplicationModel =
                (ModelApplicationBase)Fentania.BC.Project.Instance.
                                        XafApplication.Model;

            Fentania.BC.Project.Instance.XafApplication.ModelChanged +=
                application_ModelChanged;
        }

        private void application_ModelChanged(object sender, EventArgs e) {
            Fentania.BC.Project.Instance.ApplicationModel =
                (ModelApplicationBase)Fentania.BC.Project.Instance.
                                        XafApplication.Model;
        }

        /// <summary>
        /// Static handler. The sender must be an XafApplication, otherwise nothing is initialised.
        /// </summary>
        private static void Application_SetupComplete(object sender,
                                                       EventArgs e) {
            var application = sender as XafApplication;
            if (application == null)
                return;

            // Existing numerators are initialised before the custom one is added and linked, so
            // the new numerator and its link are registered on top of them.
            NumeratorManager.Instance.InitializeNumerators();
            var updaterNumerator =
                    new CustomUpdaterNumerator();

            NumeratorManager.Instance.AddNumerator(updaterNumerator);
            // Links the updater numerator to the Name property of
            // MultipleLookupByCheckBoxMasterObject.
            NumeratorManager.Instance.AddLink(
                    new NumeratorLink(updaterNumerator,
                                      typeof(
                                              MultipleLookupByCheckBoxMasterObject
                                      ), "Name")
                    );

            SettingsAccessor.Instance = new FCSettingsAccessor(application);
        }

        private void Application_CustomizeFormattingCulture(object sender, CustomizeFormattingCultureEventArgs e) {
            // Only the currency symbol changes. Digit grouping and decimal separators stay those
            // of the formatting culture.
            e.FormattingCulture.NumberFormat.CurrencySymbol = CultureInfo.GetCultureInfo("en-US").NumberFormat.CurrencySymbol;
        }
        private static void AuditTrailServiceInstance_QueryCurrentUserName(object sender, QueryCurrentUserNameEventArgs e) {
            // Audit entries record the Windows account of the running process, not an
            // application-level user.
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            if (identity != null) {
                e.CurrentUserName = identity.Name;
            }
        }

        /// <summary>
        /// Does two things for a shortcut. For the settings controller's administrator or user view
        /// ids, it adds a detail-view hint to SettingsObject once. For any view whose class has
        /// AutoCreatableObject with AutoCreatable set, it supplies its own detail view and marks
        /// the shortcut handled, which replaces the default navigation.
        /// </summary>
        private void application_CustomProcessShortcut(object sender, CustomProcessShortcutEventArgs e)
        {

            if (_openSettingsEditorWindowController == null)
            {
                _openSettingsEditorWindowController =
                    Application.MainWindow.GetController<
                        OpenSettingsEditorWindowController>();
            }

            if (_openSettingsEditorWindowController != null)
            {
                // The administrator and user branches do the same thing. The hint is added only if
                // SettingsObject has none, so repeated shortcuts do not stack hints.
                if (e.Shortcut.ViewId ==
                    _openSettingsEditorWindowController.AdministratorId)
                {
                    var typeInfo =
                        XafTypesInfo.Instance.FindTypeInfo(
                            typeof(SettingsObject)
                        );
                    if (typeInfo != null)
                    {
                        var hintInfo = typeInfo.FindAttribute<HintAttribute>();
                        if (hintInfo == null)
                            typeInfo.AddAttribute(new HintAttribute(
                                                      Hints.SettingsHint,
                                                      ViewType.DetailView));
                    }
                }
                if (e.Shortcut.ViewId ==
                    _openSettingsEditorWindowController.UserId)
                {
                    var typeInfo =
                        XafTypesInfo.Instance.FindTypeInfo(
                            typeof(SettingsObject)
                        );
                    if (typeInfo != null)
                    {
                        var hintInfo = typeInfo.FindAttribute<HintAttribute>();
                        if (hintInfo == null)
                            typeInfo.AddAttribute(new HintAttribute(
                                                      Hints.SettingsHint,
                                                      ViewType.DetailView));
                    }
                }
            }

            if (e.Shortcut != null &&
                !string.IsNullOrEmpty(e.Shortcut.ViewId))
            {
                var modelView = Application.FindModelView(e.Shortcut.ViewId) as
                                IModelObjectView;
                if (modelView != null)
                {
                    // The attribute is looked up with inheritance, so a subclass of an
                    // auto-creatable class is treated the same way.
                    ITypeInfo typeInfo = modelView.ModelClass.TypeInfo;
                    var autoCreatableAttribute =
                        typeInfo.FindAttribute<AutoCreatableObjectAttribute>(
                            true);

                    if (autoCreatableAttribute != null &&
                        autoCreatableAttribute.AutoCreatable)
                    {
                        IObjectSpace space = Application.CreateObjectSpace();
                        // For persistent XPO types the first stored object (null criteria) is
                        // reused, and a new one is created only when none exists, so the view
                        // shows a single shared record. Other types get a fresh instance every
                        // time.
                        if (typeof (XPBaseObject).IsAssignableFrom(typeInfo.Type))
                        {
                            _obj = space.FindObject(typeInfo.Type, null);
                            if (_obj == null)
                                _obj = space.CreateObject(typeInfo.Type);
                        }
                        else
                        {
                            _obj = Activator.CreateInstance(typeInfo.Type);
                        }

                        // The third argument creates it as a root view that owns the new object
                        // space.
                        var detailView =
                                (DetailView)Application.CreateDetailView(space,
                                                                          _obj, true);
                        // Only View is applied here. Any other mode leaves the view's default edit
                        // mode.
                        if (autoCreatableAttribute.ViewEditMode ==
                             ViewEditMode.View)
                        {
                            detailView.ViewEditMode = ViewEditMode.View;
                        }

                        e.View = detailView;
                        e.Handled = true;
                    }
                }
            }

        }


        /// <summary>
        /// Adds these types to the module's exported types on top of those found by the base class.
        /// </summary>
        protected override IEnumerable<Type> GetDeclaredExportedTypes() {
            var result = new List<Type>(base.GetDeclaredExportedTypes());
            result.Add(typeof(OidGenerator));
            result.Add(typeof(Fentania.FeatureCenter.Actions.PopupContainerShowActionObjects));
            result.Add(typeof(Fentania.FeatureCenter.Actions.CheckActionObjects));
            result.Add(typeof(DetailViewPropertyEditorObject));
            result.Add(typeof(PeriodStructEditorObject));
            return result;
        }

        /// <summary>
        /// Returns a single Updater for this module, built with the object space and the database
        /// version it is given.
        /// </summary>
        public override IEnumerable<DevExpress.ExpressApp.Updating.ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            return new DevExpress.ExpressApp.Updating.ModuleUpdater[] { new Updater(objectSpace, versionFromDB) };
        }

        public override void AddGeneratorUpdaters(ModelNodesGeneratorUpdaters updaters) {
            base.AddGeneratorUpdaters(updaters);
            // Lets ModelImageSourcesUpdater adjust the generated image-source nodes.
            updaters.Add(new ModelImageSourcesUpdater());
        }

        /// <summary>
        /// Adds list-view hints to ManagedOperationStorage and Role only when the type is known and
        /// carries no hint yet, before the base customisation runs.
        /// </summary>
        public override void CustomizeTypesInfo(ITypesInfo typesInfo) {
            if (typesInfo.FindTypeInfo(typeof(ManagedOperationStorage)) != null &&
                typesInfo.FindTypeInfo(typeof(ManagedOperationStorage)).FindAttribute<HintAttribute>() == null)
                typesInfo.FindTypeInfo(typeof(ManagedOperationStorage)).AddAttribute(new HintAttribute(Hints.ManagedOperation, ViewType.ListView));
            if (typesInfo.FindTypeInfo(typeof(Role)) != null &&
                typesInfo.FindTypeInfo(typeof(Role)).FindAttribute<HintAttribute>() == null)
                typesInfo.FindTypeInfo(typeof(Role)).AddAttribute(new HintAttribute(Hints.RoleHint, ViewType.ListView));
            base.CustomizeTypesInfo(typesInfo);
        }

        #region Custom ModelInterfaceExtender
        public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders)
        {
            base.ExtendModelInterfaces(extenders);

            // Chains extensions: IModelBCSettings nodes gain IModelKeysFC, and IModelKeysFC nodes
            // in turn gain IModelKeysFCEx.
            extenders.Add<Fentania.BC.Settings.IModelBCSettings, Fentania.FeatureCenter.Settings.GroupsAndKeys.IModelKeysFC>();
            extenders.Add<Fentania.FeatureCenter.Settings.GroupsAndKeys.IModelKeysFC, Fentania.FeatureCenter.Settings.GroupsAndKeys.IModelKeysFCEx>();
        }

        #endregion

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            RequiredModuleTypes.Add(typeof(FentaniaModule));
            RequiredModuleTypes.Add(typeof(FentaniaBCModule));
            RequiredModuleTypes.Add(typeof(FentaniaBCNumeratorsModule));
            RequiredModuleTypes.Add(typeof(FentaniaBCNumeratorsXpoModule));
            RequiredModuleTypes.Add(typeof(FentaniaManagedOperationsModule));
            RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.SystemModule.SystemModule));
            RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Objects.BusinessClassLibraryCustomizationModule));
            RequiredModuleTypes.Add(typeof(ViewVariantsModule));
            RequiredModuleTypes.Add(typeof(FentaniaEditorsModule));
            RequiredModuleTypes.Add(typeof(FentaniaBCXpoModule));
            RequiredModuleTypes.Add(typeof(FentaniaFiltersModule));
            RequiredModuleTypes.Add(typeof(FentaniaBCSettingsModule));
            RequiredModuleTypes.Add(typeof(FentaniaBCVersioningModule));
        }
    }

    /// <summary>
    /// Makes sure an image-source node named after this assembly exists. A newly added node gets
    /// the last index (for example, with three nodes already present the new one is the fourth, so
    /// Index = 4 - 1 = 3). Its Folder is set to "Images" whether the node was new or already there.
    /// </summary>
    public class ModelImageSourcesUpdater : ModelNodesGeneratorUpdater<ImageSourceNodesGenerator> {
        public override void UpdateNode(ModelNode node) {
            IModelAssemblyResourceImageSource newImage =
                (IModelAssemblyResourceImageSource)node[CustomImagesAssemblyInfo.AssemblyName];
            if (newImage == null) {
                newImage = node.AddNode<IModelAssemblyResourceImageSource>(CustomImagesAssemblyInfo.AssemblyName);
                newImage.Index = node.NodeCount - 1;
            }
            newImage.Folder = "Images";
        }
    }

    public static class CustomImagesAssemblyInfo {
        /// <summary>
        /// Simple name of the assembly containing this class, which ModelImageSourcesUpdater uses
        /// as the node id.
        /// </summary>
        public static string AssemblyName {
            get { return typeof(CustomImagesAssemblyInfo).Assembly.GetName().Name; }
        }
    }
}
