/*
 * Stands in for ModelEditorApplication in unit tests: a test assigns delegates to the public
 * fields to replace single members of the application, and the overriding members below send each
 * call through those delegates. Every override shown follows one order: it reports the call to the
 * instance observer when there is one, then runs the matching delegate field if it is not null,
 * then calls the base member if CallBase is true, and otherwise asks the instance behavior for a
 * result. IsCompatibilityChecked, IsDelayedDetailViewDataLoadingEnabled and Site can be given a
 * getter and setter pair that share one stored value. That pair is attached on an access where
 * neither delegate is set yet. CallBase, the behavior and the observer are read afresh on every
 * call, so changing them in the middle of a test affects the very next call.
 */
namespace Fentania.Utils.Fakes
{
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Actions;
    using DevExpress.ExpressApp.Core;
    using DevExpress.ExpressApp.DC;
    using DevExpress.ExpressApp.Editors;
    using DevExpress.ExpressApp.Layout;
    using DevExpress.ExpressApp.Model;
    using DevExpress.ExpressApp.Model.Core;
    using DevExpress.ExpressApp.Templates;
    using DevExpress.ExpressApp.Updating;
    using DevExpress.ExpressApp.Utils;
    using DevExpress.ExpressApp.Xpo;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Instances;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <summary>Stub type of Fentania.Utils.ModelEditorApplication</summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Utils.ModelEditorApplication))]
    [System.Diagnostics.DebuggerDisplayAttribute("Stub of ModelEditorApplication")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubModelEditorApplication : global::Fentania.Utils.ModelEditorApplication, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Utils.ModelEditorApplication>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub {
        
        /// <summary>Sets the stub of XafApplication.get_IsCompatibilityChecked()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsCompatibilityCheckedGet;
        
        /// <summary>Sets the stub of XafApplication.set_IsCompatibilityChecked(Boolean value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> IsCompatibilityCheckedSetBoolean;
        
        /// <summary>Sets the stub of XafApplication.get_IsDelayedDetailViewDataLoadingEnabled()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsDelayedDetailViewDataLoadingEnabledGet;
        
        /// <summary>Sets the stub of XafApplication.set_IsDelayedDetailViewDataLoadingEnabled(Boolean value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> IsDelayedDetailViewDataLoadingEnabledSetBoolean;
        
        /// <summary>Sets the stub of XafApplication.get_IsSharedModel()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsSharedModelGet;
        
        /// <summary>Sets the stub of XafApplication.get_Site()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.ComponentModel.ISite> SiteGet;
        
        /// <summary>Sets the stub of XafApplication.set_Site(ISite value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.ComponentModel.ISite> SiteSetISite;
        
        /// <summary>Sets the stub of XafApplication.ActivateResourceLocalizers(IModelApplication model)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Model.IModelApplication> ActivateResourceLocalizersIModelApplication;
        
        /// <summary>Sets the stub of WinApplication.AskConfirmation(ConfirmationType confirmationType)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.ConfirmationType, DevExpress.ExpressApp.ConfirmationResult> AskConfirmationConfirmationType;
        
        /// <summary>Sets the stub of XafApplication.CalculateFormattingCultureName(String selectedLanguageName, String userLanguage, String userFormattingCulture)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string, string, string> CalculateFormattingCultureNameStringStringString;
        
        /// <summary>Sets the stub of WinApplication.CalculateLanguageName(String selectedFormattingCultureName, String userFormattingCulture)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string, string> CalculateLanguageNameStringString;
        
        /// <summary>Sets the stub of XafApplication.CanLoadTypesInfo()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> CanLoadTypesInfo01;
        
        /// <summary>Sets the stub of Component.get_CanRaiseEvents()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> CanRaiseEventsGet;
        
        /// <summary>Sets the stub of XafApplication.CheckCompatibilityCore()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action CheckCompatibilityCore01;
        
        /// <summary>Sets the stub of XafApplication.CreateApplicationModulesManager(ControllersManager controllersManager)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Core.ControllersManager, DevExpress.ExpressApp.ApplicationModulesManager> CreateApplicationModulesManagerControllersManager;
        
        /// <summary>Sets the stub of WinApplication.CreateCollectionSourceCore(IObjectSpace objectSpace, Type objectType, CollectionSourceDataAccessMode dataAccessMode, CollectionSourceMode mode)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.IObjectSpace, System.Type, DevExpress.ExpressApp.CollectionSourceDataAccessMode, DevExpress.ExpressApp.CollectionSourceMode, DevExpress.ExpressApp.CollectionSourceBase> CreateCollectionSourceCoreIObjectSpaceTypeCollectionSourceDataAccessModeCollectionSourceMode;

        /// <summary>Sets the stub of XafApplication.CreateControllersCore(Type newControllersType)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, System.Collections.Generic.List<DevExpress.ExpressApp.Controller>> CreateControllersCoreType;
        
        /// <summary>Sets the stub of WinApplication.CreateControllersCore(Type controllerType, View view)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, DevExpress.ExpressApp.View, System.Collections.Generic.List<DevExpress.ExpressApp.Controller>> CreateControllersCoreTypeView;
        
        /// <summary>Sets the stub of XafApplication.CreateControllersManager()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Core.ControllersManager> CreateControllersManager01;
        
        /// <summary>Sets the stub of XafApplication.CreateControllers(Type controllerType, Boolean createControllerTree, ICollection`1 skipControllersIfExist)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, bool, System.Collections.Generic.ICollection<DevExpress.ExpressApp.Controller>, System.Collections.Generic.IList<DevExpress.ExpressApp.Controller>> CreateControllersTypeBooleanICollectionOfController;
        
        /// <summary>Sets the stub of WinApplication.CreateControllers(Type controllerType, Boolean createControllerTree, ICollection`1 skipControllersIfExist, View view)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, bool, System.Collections.Generic.ICollection<DevExpress.ExpressApp.Controller>, DevExpress.ExpressApp.View, System.Collections.Generic.IList<DevExpress.ExpressApp.Controller>> CreateControllersTypeBooleanICollectionOfControllerView;
        
        /// <summary>Sets the stub of XafApplication.CreateControllerOf&lt;ControllerType&gt;()
        /// where
        ///     ControllerType : Controller</summary>
        public void CreateControllerOf1<ControllerType>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ControllerType> stub) where ControllerType : DevExpress.ExpressApp.Controller, new() {
            // Each call merges the given stub into the map in ___createControllerOf1s through
            // StubDelegateMap.Concat, and the field is replaced with that result rather than with
            // the new stub alone. One field can therefore carry stubs for several ControllerType
            // arguments. A single public delegate field could not do this for a generic method,
            // because the delegate type changes with ControllerType.
            this.___createControllerOf1s = Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___createControllerOf1s, stub);
        }
        
        /// <summary>Sets the stub of XafApplication.CreateDatabaseUpdater(IObjectSpaceProvider objectSpaceProvider)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.IObjectSpaceProvider, DevExpress.ExpressApp.Updating.DatabaseUpdaterBase> CreateDatabaseUpdaterIObjectSpaceProvider;
        
        /// <summary>Sets the stub of XafApplication.CreateDefaultObjectSpaceProvider(CreateCustomObjectSpaceProviderEventArgs args)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.CreateCustomObjectSpaceProviderEventArgs> CreateDefaultObjectSpaceProviderCreateCustomObjectSpaceProviderEventArgs;
        
        /// <summary>Sets the stub of XafApplication.CreateDefaultTemplate(TemplateContext context)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.TemplateContext, DevExpress.ExpressApp.Templates.IFrameTemplate> CreateDefaultTemplateTemplateContext;
        
        /// <summary>Sets the stub of XafApplication.CreateDeviceSpecificModelDifferenceStoreCore()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.ModelDifferenceStore> CreateDeviceSpecificModelDifferenceStoreCore01;
        
        /// <summary>Sets the stub of WinApplication.CreateLayoutManagerCore(Boolean isMain)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool, DevExpress.ExpressApp.Layout.LayoutManager> CreateLayoutManagerCoreBoolean;
        
        /// <summary>Sets the stub of WinApplication.CreateListEditorCore(IModelListView modelListView, CollectionSourceBase collectionSource)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelListView, DevExpress.ExpressApp.CollectionSourceBase, DevExpress.ExpressApp.Editors.ListEditor> CreateListEditorCoreIModelListViewCollectionSourceBase;
        
        /// <summary>Sets the stub of XafApplication.CreateLogonController()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.LogonController> CreateLogonController01;
        
        /// <summary>Sets the stub of XafApplication.CreateLogonParameterStoreCore()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Utils.SettingsStorage> CreateLogonParameterStoreCore01;
        
        /// <summary>Sets the stub of XafApplication.CreateLogonWindowControllers()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.List<DevExpress.ExpressApp.Controller>> CreateLogonWindowControllers01;
        
        /// <summary>Sets the stub of XafApplication.CreateLogonWindowObjectSpace(Object logonObject)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, DevExpress.ExpressApp.IObjectSpace> CreateLogonWindowObjectSpaceObject;
        
        /// <summary>Sets the stub of XafApplication.CreateModelCacheManager(String cacheFileName)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, DevExpress.ExpressApp.ModelCacheManager> CreateModelCacheManagerString;
        
        /// <summary>Sets the stub of XafApplication.CreateModelDifferenceStoreCore()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.ModelDifferenceStore> CreateModelDifferenceStoreCore01;
        
        /// <summary>Sets the stub of XafApplication.CreateModelManager(IEnumerable`1 referencedTypes)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.IEnumerable<System.Type>, DevExpress.ExpressApp.ApplicationModelManager> CreateModelManagerIEnumerableOfType;

        /// <summary>Sets the stub of WinApplication.CreateObjectSpaceCore(Type objectType)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, DevExpress.ExpressApp.IObjectSpace> CreateObjectSpaceCoreType;
        
        /// <summary>Sets the stub of WinApplication.CreatePopupWindowCore(TemplateContext context, ICollection`1 controllers)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.TemplateContext, System.Collections.Generic.ICollection<DevExpress.ExpressApp.Controller>, DevExpress.ExpressApp.Window> CreatePopupWindowCoreTemplateContextICollectionOfController;
        
        /// <summary>Sets the stub of WinApplication.CreatePropertyCollectionSourceCore(IObjectSpace objectSpace, Type masterObjectType, Object masterObject, IMemberInfo memberInfo, CollectionSourceDataAccessMode dataAccessMode, CollectionSourceMode mode)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.IObjectSpace, System.Type, object, DevExpress.ExpressApp.DC.IMemberInfo, DevExpress.ExpressApp.CollectionSourceDataAccessMode, DevExpress.ExpressApp.CollectionSourceMode, DevExpress.ExpressApp.PropertyCollectionSource> CreatePropertyCollectionSourceCoreIObjectSpaceTypeObjectIMemberInfoCollectionSourceDataAccessModeCollectionSourceMode;
        
        /// <summary>Sets the stub of XafApplication.CreateShowViewStrategy()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.ShowViewStrategyBase> CreateShowViewStrategy01;
        
        /// <summary>Sets the stub of XafApplication.CreateUserModelDifferenceStoreCore()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.ModelDifferenceStore> CreateUserModelDifferenceStoreCore01;
        
        /// <summary>Sets the stub of WinApplication.CreateWindowCore(TemplateContext context, ICollection`1 controllers, Boolean isMain, Boolean isSplash)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.TemplateContext, System.Collections.Generic.ICollection<DevExpress.ExpressApp.Controller>, bool, bool, DevExpress.ExpressApp.Window> CreateWindowCoreTemplateContextICollectionOfControllerBooleanBoolean;
        
        /// <summary>Sets the stub of XafApplication.CustomizeTypesInfo()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action CustomizeTypesInfo01;
        
        /// <summary>Sets the stub of XafApplication.CustomizeUserDifferences(IList`1 loadedUserDifferences)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Collections.Generic.IList<DevExpress.ExpressApp.Model.IModelApplication>> CustomizeUserDifferencesIListOfIModelApplication;
        
        /// <summary>Sets the stub of Component.Dispose(Boolean disposing)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> DisposeBoolean;
        
        /// <summary>Sets the stub of XafApplication.DisposeCore()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action DisposeCore01;
        
        /// <summary>Sets the stub of XafApplication.ExitCore()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ExitCore01;
        
        /// <summary>Sets the stub of XafApplication.FindModelView(String viewID)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, DevExpress.ExpressApp.Model.IModelView> FindModelViewString;
        
        /// <summary>Sets the stub of XafApplication.GetDataStoreProviderCore(String connectionString, IDbConnection connection)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, System.Data.IDbConnection, DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider> GetDataStoreProviderCoreStringIDbConnection;
        
        /// <summary>Sets the stub of XafApplication.GetDcAssemblyFilePath()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetDcAssemblyFilePath01;
        
        /// <summary>Sets the stub of XafApplication.GetDefaultModuleTypes()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.ModuleTypeList> GetDefaultModuleTypes01;
        
        /// <summary>Sets the stub of XafApplication.GetDiffDefaultName(String moduleName)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> GetDiffDefaultNameString;
        
        /// <summary>Sets the stub of XafApplication.GetFileLocationPath(String fileName)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> GetFileLocationPathString;
        
        /// <summary>Sets the stub of XafApplication.GetModelAssemblyFilePath()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetModelAssemblyFilePath01;
        
        /// <summary>Sets the stub of XafApplication.GetModelCacheFileLocationPath()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetModelCacheFileLocationPath01;
        
        /// <summary>Sets the stub of XafApplication.GetModulesVersionInfoFilePath()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetModulesVersionInfoFilePath01;

        /// <summary>Sets the stub of XafApplication.GetObjectSpaceToShowDetailView(Frame frame, Type detailViewObjectType)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Frame, System.Type, DevExpress.ExpressApp.IObjectSpace> GetObjectSpaceToShowDetailViewFromFrameType;
        
        /// <summary>Sets the stub of XafApplication.GetObjectSpaceToShowDetailView(Frame frame, Type detailViewObjectType, TargetWindow targetWindow)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Frame, System.Type, DevExpress.ExpressApp.TargetWindow, DevExpress.ExpressApp.IObjectSpace> GetObjectSpaceToShowDetailViewFromFrameTypeTargetWindow;
        
        /// <summary>Sets the stub of Component.GetService(Type service)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, object> GetServiceType;
        
        /// <summary>Sets the stub of XafApplication.GetTemplateCustomizationModel(IFrameTemplate template)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Templates.IFrameTemplate, DevExpress.ExpressApp.Model.IModelTemplate> GetTemplateCustomizationModelIFrameTemplate;
        
        /// <summary>Sets the stub of XafApplication.GetTraceLogDirectory()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetTraceLogDirectory01;
        
        /// <summary>Sets the stub of XafApplication.GetUserCultureName()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetUserCultureName01;
        
        /// <summary>Sets the stub of XafApplication.GetUserFormattingCultureName()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetUserFormattingCultureName01;
        
        /// <summary>Sets the stub of XafApplication.InitializeCaptionHelper(IModelApplication model)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Model.IModelApplication> InitializeCaptionHelperIModelApplication;
        
        /// <summary>Sets the stub of XafApplication.InitializeCurrentAspectProvider(ModelApplicationBase model)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Model.Core.ModelApplicationBase> InitializeCurrentAspectProviderModelApplicationBase;
        
        /// <summary>Sets the stub of XafApplication.InitializeSecuritySystem(ExpressApplicationSetupParameters setupParameters)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.ExpressApplicationSetupParameters> InitializeSecuritySystemExpressApplicationSetupParameters;
        
        /// <summary>Sets the stub of XafApplication.LoadUserDifferences()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action LoadUserDifferences01;
        
        /// <summary>Sets the stub of XafApplication.LogOff()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action LogOff01;
        
        /// <summary>Sets the stub of XafApplication.LogonPopupWindowShowActionExecute(PopupWindowShowActionExecuteEventArgs args)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Actions.PopupWindowShowActionExecuteEventArgs> LogonPopupWindowShowActionExecuteEventArgs;
        
        /// <summary>Sets the stub of XafApplication.get_MainWindow()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Window> MainWindowGet;
        
        /// <summary>Sets the stub of XafApplication.OnAfterSetCulture()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnAfterSetCulture01;
        
        /// <summary>Sets the stub of XafApplication.OnCreateCustomObjectSpaceProvider(CreateCustomObjectSpaceProviderEventArgs args)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.CreateCustomObjectSpaceProviderEventArgs> OnCreateCustomObjectSpaceProviderCreateCustomObjectSpaceProviderEventArgs;
        
        /// <summary>Sets the stub of XafApplication.OnCreateCustomTemplate(String templateName)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, DevExpress.ExpressApp.Templates.IFrameTemplate> OnCreateCustomTemplateString;
        
        /// <summary>Sets the stub of XafApplication.OnCustomCheckCompatibility(CustomCheckCompatibilityEventArgs args)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.CustomCheckCompatibilityEventArgs> OnCustomCheckCompatibilityCustomCheckCompatibilityEventArgs;
        
        /// <summary>Sets the stub of WinApplication.OnCustomProcessShortcut(CustomProcessShortcutEventArgs args)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.CustomProcessShortcutEventArgs> OnCustomProcessShortcutCustomProcessShortcutEventArgs;
        
        /// <summary>Sets the stub of XafApplication.OnCustomizeFormattingCulture(CustomizeFormattingCultureEventArgs args)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.CustomizeFormattingCultureEventArgs> OnCustomizeFormattingCultureCustomizeFormattingCultureEventArgs;
        
        /// <summary>Sets the stub of WinApplication.OnCustomizeLanguage(CustomizeLanguageEventArgs args)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.CustomizeLanguageEventArgs> OnCustomizeLanguageCustomizeLanguageEventArgs;
        
        /// <summary>Sets the stub of WinApplication.OnCustomizeLanguages(IList`1 languages)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Collections.Generic.IList<string>> OnCustomizeLanguagesIListOfString;
        
        /// <summary>Sets the stub of XafApplication.OnCustomizeTemplate(IFrameTemplate template, String frameType)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Templates.IFrameTemplate, string> OnCustomizeTemplateIFrameTemplateString;
        
        /// <summary>Sets the stub of XafApplication.OnDashboardViewCreated(DashboardView view)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.DashboardView> OnDashboardViewCreatedDashboardView;
        
        /// <summary>Sets the stub of XafApplication.OnDashboardViewCreating(DashboardViewCreatingEventArgs args)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.DashboardViewCreatingEventArgs> OnDashboardViewCreatingDashboardViewCreatingEventArgs;
        
        /// <summary>Sets the stub of XafApplication.OnDatabaseVersionMismatch(DatabaseVersionMismatchEventArgs args)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.DatabaseVersionMismatchEventArgs> OnDatabaseVersionMismatchDatabaseVersionMismatchEventArgs;
        
        /// <summary>Sets the stub of XafApplication.OnDetailViewCreated(DetailView view)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.DetailView> OnDetailViewCreatedDetailView;
        
        /// <summary>Sets the stub of XafApplication.OnDetailViewCreating(DetailViewCreatingEventArgs args)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.DetailViewCreatingEventArgs> OnDetailViewCreatingDetailViewCreatingEventArgs;
        
        /// <summary>Sets the stub of XafApplication.OnHandleShortcutProcessingException(ViewShortcut shortcut, Exception e)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.ViewShortcut, System.Exception, bool> OnHandleShortcutProcessingExceptionViewShortcutException;
        
        /// <summary>Sets the stub of XafApplication.OnInitialized()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnInitialized01;
        
        /// <summary>Sets the stub of XafApplication.OnInitializing()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnInitializing01;
        
        /// <summary>Sets the stub of XafApplication.OnListViewCreated(ListView view)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.ListView> OnListViewCreatedListView;
        
        /// <summary>Sets the stub of XafApplication.OnListViewCreating(ListViewCreatingEventArgs args)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.ListViewCreatingEventArgs> OnListViewCreatingListViewCreatingEventArgs;
        
        /// <summary>Sets the stub of XafApplication.OnLoggedOff()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnLoggedOff01;
        
        /// <summary>Sets the stub of XafApplication.OnLoggedOn(LogonEventArgs args)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.LogonEventArgs> OnLoggedOnLogonEventArgs;
        
        /// <summary>Sets the stub of XafApplication.OnLoggingOff(LoggingOffEventArgs args)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.LoggingOffEventArgs> OnLoggingOffLoggingOffEventArgs;
        
        /// <summary>Sets the stub of XafApplication.OnLoggingOn(LogonEventArgs args)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.LogonEventArgs> OnLoggingOnLogonEventArgs;
        
        /// <summary>Sets the stub of XafApplication.OnLogonFailed(Object user, Exception e)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, System.Exception, bool> OnLogonFailedObjectException;
        
        /// <summary>Sets the stub of XafApplication.OnModelChanged()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnModelChanged01;
        
        /// <summary>Sets the stub of XafApplication.OnObjectSpaceCreated(IObjectSpace objectSpace)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.IObjectSpace> OnObjectSpaceCreatedIObjectSpace;
        
        /// <summary>Sets the stub of XafApplication.OnPopupWindowCreated(Window window)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Window> OnPopupWindowCreatedWindow;
        
        /// <summary>Sets the stub of XafApplication.OnPopupWindowCreating(TemplateContext context, ICollection`1 controllers)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.TemplateContext, System.Collections.Generic.ICollection<DevExpress.ExpressApp.Controller>> OnPopupWindowCreatingTemplateContextICollectionOfController;
        
        /// <summary>Sets the stub of OnPropertyChanged(String propertyName)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> OnPropertyChangedString;
        
        /// <summary>Sets the stub of XafApplication.OnSettingUpExpressApplicationSetupParameters(ExpressApplicationSetupParameters setupParameters)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.ExpressApplicationSetupParameters> OnSettingUpExpressApplicationSetupParameters;
        
        /// <summary>Sets the stub of XafApplication.OnSetupComplete()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnSetupComplete01;
        
        /// <summary>Sets the stub of XafApplication.OnSetupStarted()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnSetupStarted01;
        
        /// <summary>Sets the stub of XafApplication.OnShortcutProcessed(ViewShortcut shortcut, View resultView)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.ViewShortcut, DevExpress.ExpressApp.View> OnShortcutProcessedViewShortcutView;
        
        /// <summary>Sets the stub of XafApplication.OnShowViewStrategyChanged()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnShowViewStrategyChanged01;
        
        /// <summary>Sets the stub of XafApplication.OnStatusUpdating(String status, String statusType, String caption, Object[] args)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, string, string, object[]> OnStatusUpdatingStringStringStringObjectArray;
        
        /// <summary>Sets the stub of WinApplication.OnViewShowing(Frame frame, View view, Frame owner)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Frame, DevExpress.ExpressApp.View, DevExpress.ExpressApp.Frame> OnViewShowingFrameViewFrame;
        
        /// <summary>Sets the stub of XafApplication.OnViewShown(Frame sourceFrame, Frame viewFrame)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Frame, DevExpress.ExpressApp.Frame> OnViewShownFrameFrame;
        
        /// <summary>Sets the stub of XafApplication.ReadLastLogonParametersCore(SettingsStorage storage, Object logonParameters)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Utils.SettingsStorage, object> ReadLastLogonParametersCoreSettingsStorageObject;
        
        /// <summary>Sets the stub of WinApplication.SaveModelChanges()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action SaveModelChanges01;
        
        /// <summary>Sets the stub of XafApplication.SetFormattingCultureCore(String cultureName)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> SetFormattingCultureCoreString;
        
        /// <summary>Sets the stub of WinApplication.SetLanguageCore(String cultureName)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> SetLanguageCoreString;
        
        /// <summary>Sets the stub of XafApplication.ShowDetailViewFromFrame(Frame frame)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Frame, bool> ShowDetailViewFromFrame;

        /// <summary>Sets the stub of XafApplication.get_SupportMasterDetailMode()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> SupportMasterDetailModeGet;
        
        /// <summary>Sets the stub of Component.ToString()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString01;
        
        /// <summary>Sets the stub of XafApplication.UpdateStatus(String status, String statusType, String caption, Object[] args)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, string, string, object[]> UpdateStatusStringStringStringObjectArray;
        
        /// <summary>Sets the stub of XafApplication.UseNestedObjectSpace(Frame frameToShowDetailView, TargetWindow targetWindow, Type detailViewObjectType)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Frame, DevExpress.ExpressApp.TargetWindow, System.Type, bool> UseNestedObjectSpaceFrameTargetWindowType;
        
        /// <summary>Sets the stub of XafApplication.WriteLastLogonParametersCore(SettingsStorage storage, DetailView logonView, Object logonObject)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Utils.SettingsStorage, DevExpress.ExpressApp.DetailView, object> WriteLastLogonParametersCoreSettingsStorageDetailViewObject;
        
        /// <summary>
        /// Backing store for CallBase. When a member has no delegate set, true sends the call to
        /// the base class and false sends it to the instance behavior. It also gates the three
        /// AttachBackingFieldTo methods, which attach a value holder only while this is false.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Holds the stubs registered through CreateControllerOf1. It starts null, and the code
        /// here only ever replaces it with the result of StubDelegateMap.Concat on the previous map
        /// and the new stub.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___createControllerOf1s;
        
        /// <summary>
        /// Per-instance behavior. When this is null, InstanceBehavior falls back to the behavior
        /// that StubBehaviors treats as current, so stubs that never set one all share that same
        /// behavior.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Per-instance observer. When the InstanceObserver getter yields null, every override
        /// skips the Enter notification, so an unobserved stub records nothing about its calls.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>Initializes a new instance of the StubModelEditorApplication class</summary>
        public StubModelEditorApplication() {
            // Nothing is assigned before InitializeStub runs, so a new stub has every delegate
            // field null, CallBase false, and no behavior or observer of its own. Until the test
            // configures it, a call to a member without an attached holder falls through to
            // InstanceBehavior.
            this.InitializeStub();
        }
        
        /// <summary>Attaches delegates to emulate StubModelEditorApplication.IsCompatibilityChecked as a property with a backing field.</summary>
        public void AttachBackingFieldToIsCompatibilityChecked() {
            // The behavior is read through the IStub interface so that the InstanceBehavior
            // getter's fallback applies. A null ___instanceBehavior still yields the current
            // behavior here.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            // Receives the initial value that the behavior offers for the property. It is used
            // only if TryGetValue returns true.
            bool value;
            // All four conditions must hold. A test that set either the getter or the setter keeps
            // its own wiring, CallBase true keeps the base property, and a behavior that offers no
            // value leaves the property to fall through as usual. After one successful attach both
            // delegates are set, so later calls pass over this block and the holder is created at
            // most once, unless a test clears both fields.
            if (((((this.IsCompatibilityCheckedGet == null) 
                        && (this.IsCompatibilityCheckedSetBoolean == null)) 
                        && (this.___callBase == false)) 
                        && behavior.TryGetValue(this, out value))) {
                // The holder keeps the value, and both delegates below are taken from this same
                // holder, so whatever the setter writes is what the getter later returns. Example:
                // if the behavior offers false, a get returns false; a set of true then goes into
                // the holder, and the next get returns true without touching the base class.
                Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<bool> holder = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<bool>(value);
                this.IsCompatibilityCheckedGet = holder.GetGetter();
                // Once both fields are set, the hook checks in the property accessors succeed from
                // now on. CallBase and the behavior are then no longer consulted for this
                // property, even if CallBase is switched to true later.
                this.IsCompatibilityCheckedSetBoolean = holder.GetSetter();
            }
        }
        
        /// <summary>Attaches delegates to emulate StubModelEditorApplication.IsDelayedDetailViewDataLoadingEnabled as a property with a backing field.</summary>
        public void AttachBackingFieldToIsDelayedDetailViewDataLoadingEnabled() {
            // Same lookup as for IsCompatibilityChecked: the fallback behavior is used when the
            // stub has none of its own.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            bool value;
            // Same gate as for IsCompatibilityChecked. For example, if a test has assigned only
            // IsDelayedDetailViewDataLoadingEnabledGet, nothing is attached. A set of the property
            // then falls through to CallBase or the behavior instead of feeding that getter.
            if (((((this.IsDelayedDetailViewDataLoadingEnabledGet == null) 
                        && (this.IsDelayedDetailViewDataLoadingEnabledSetBoolean == null)) 
                        && (this.___callBase == false)) 
                        && behavior.TryGetValue(this, out value))) {
                // Seeding the holder from TryGetValue means the first read returns the behavior's
                // initial value. After that, writes made by code under test become visible to the
                // test through the getter field.
                Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<bool> holder = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<bool>(value);
                this.IsDelayedDetailViewDataLoadingEnabledGet = holder.GetGetter();
                // The setter is taken from the same holder as the getter above, which is what
                // keeps the two in step.
                this.IsDelayedDetailViewDataLoadingEnabledSetBoolean = holder.GetSetter();
            }
        }
        
        /// <summary>Attaches delegates to emulate StubModelEditorApplication.Site as a property with a backing field.</summary>
        public void AttachBackingFieldToSite() {
            // The behavior decides whether Site gets stored state at all: no value from
            // TryGetValue means no holder.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            System.ComponentModel.ISite value;
            // Site is a reference type, so if the behavior offers null, reading Site through the
            // attached holder returns null until something assigns a site through the setter.
            if (((((this.SiteGet == null) 
                        && (this.SiteSetISite == null)) 
                        && (this.___callBase == false)) 
                        && behavior.TryGetValue(this, out value))) {
                // Attaching here lets code under test assign a site and read it back, which plain
                // pass-through stubbing with no stored state would not do. Example: Site = s
                // followed by a read of Site returns s.
                Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.ComponentModel.ISite> holder = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.ComponentModel.ISite>(value);
                this.SiteGet = holder.GetGetter();
                this.SiteSetISite = holder.GetSetter();
            }
        }
        
        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
        public bool CallBase {
            // Read by every override on each call, so toggling CallBase between calls changes
            // where the next unhooked call goes.
            get {
                return this.___callBase;
            }
            // Setting this to true before the first access of IsCompatibilityChecked,
            // IsDelayedDetailViewDataLoadingEnabled or Site stops a holder from being attached to
            // them. Setting it later has no effect on a property whose holder is already attached,
            // because its hook is found first.
            set {
                this.___callBase = value;
            }
        }
        
        /// <summary>Sets the stub of Component.get_CanRaiseEvents()</summary>
        protected override bool CanRaiseEvents {
            get {
                // The observer is fetched through IStubObservable so that the InstanceObserver
                // getter's fallback applies even while ___instanceObserver is null.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    // A property getter has no method group to wrap, so StubRuntime.BindProperty
                    // builds a Func<bool> bound to this instance for CanRaiseEvents. The true
                    // argument selects the getter. The delegate is passed to the observer together
                    // with Component as the declaring type.
                    System.Delegate dlg = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::System.ComponentModel.Component), "CanRaiseEvents", true, typeof(bool))));
                    observer.Enter(typeof(global::System.ComponentModel.Component), dlg);
                }
                // The field is copied to a local before the null check, so the delegate that is
                // tested is the same one that is invoked.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> hook = this.CanRaiseEventsGet;
                if ((hook != null)) {
                    return hook();
                }
                // Reached only when no hook is set: a hook always takes precedence over CallBase.
                if ((this.___callBase == true)) {
                    return base.CanRaiseEvents;
                }
                else {
                    // With neither a hook nor CallBase, the behavior supplies the result under the
                    // name get_CanRaiseEvents. Depending on the behavior in use, that can be a
                    // value or an exception.
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubModelEditorApplication, bool>(this, "get_CanRaiseEvents");
                }
            }
        }
        
        /// <summary>Executes the dispose functionality for the component.</summary>
        protected override void Dispose(bool disposing) {
            // Dispose follows the same order as the other overrides (observer, then hook, then
            // CallBase, then behavior), but each void path ends with return instead of producing a
            // value.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                // The method group refers to this override, so the observer sees the stubbed
                // Dispose. The disposing flag is passed along as the call's argument.
                System.Delegate dlg = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>(this.Dispose);
                observer.Enter(typeof(global::DevExpress.ExpressApp.XafApplication), dlg, disposing);
            }
            // A test can replace disposal outright by assigning DisposeBoolean.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> hook = this.DisposeBoolean;
            if ((hook != null)) {
                hook(disposing);
                // Returning here means base.Dispose is not called, so anything the base class
                // would release stays untouched unless the hook does it itself.
                return;
            }
            // The real base disposal runs only when no hook is set and CallBase is true.
            if ((this.___callBase == true)) {
                base.Dispose(disposing);
                return;
            }
            else {
                ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubModelEditorApplication>(this, "Dispose");
                // With no hook and CallBase false, disposal goes to VoidResult under the name
                // Dispose. Component.Dispose() routes to Dispose(true), so calling it on this stub
                // does not perform the base class cleanup.
                return;
            }
        }
        
        /// <summary>Sets the stub of Component.GetService(Type service)</summary>
        protected override object GetService(System.Type service) {
            // GetService is routed the same way as the property overrides, with the requested type
            // carried through each step except the last.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                // The override's own method group is wrapped for the observer, and the requested
                // service type is passed as the call's argument.
                System.Delegate dlg = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, object>(this.GetService);
                observer.Enter(typeof(global::System.ComponentModel.Component), dlg, service);
            }
            // With a hook set, the test decides the service object for each requested type. For
            // example, it can return a fake for one type and null for every other type.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, object> hook = this.GetServiceType;
            if ((hook != null)) {
                return hook(service);
            }
            // base.GetService is used only when CallBase is true and no hook is set.
            if ((this.___callBase == true)) {
                return base.GetService(service);
            }
            else {
                // Otherwise the behavior supplies the object under the name GetService. The
                // requested type is not passed to it, so this path cannot vary its answer by
                // service type.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubModelEditorApplication, object>(this, "GetService");
            }
        }
        
        private void InitializeStub() {
        }
        
        /// <summary>Gets or sets the instance behavior.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior {
            get {
                // A null ___instanceBehavior is never returned as is: GetValueOrCurrent
                // substitutes the current behavior. Every fallback call and every
                // AttachBackingFieldTo method reads the behavior through this getter.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                // Assigning null here restores the fallback to the current behavior on the next
                // read.
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Gets or sets the instance observer.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver {
            get {
                // Like InstanceBehavior, a null field falls back to the observer that
                // StubObservers treats as current. If that is null as well, the overrides skip
                // notification.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                // Assigning an observer starts notifications on the next stubbed call, and null
                // hands control back to the fallback.
                this.___instanceObserver = value;
            }
        }
        
        /// <summary>Sets the stub of XafApplication.get_IsCompatibilityChecked()</summary>
        protected override bool IsCompatibilityChecked {
            get {
                // Called on every get and set so that a holder can be attached at the first
                // access. After that, the condition fails at once because the hooks are no longer
                // null.
                this.AttachBackingFieldToIsCompatibilityChecked();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    // The true argument selects the getter accessor. The setter below passes false
                    // with the same property name.
                    System.Delegate dlg = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::DevExpress.ExpressApp.XafApplication), "IsCompatibilityChecked", true, typeof(bool))));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.XafApplication), dlg);
                }
                // If a holder was just attached, this hook is the holder's getter and returns the
                // stored value.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> hook = this.IsCompatibilityCheckedGet;
                if ((hook != null)) {
                    return hook();
                }
                // The base value is used only while no getter hook exists. Once a holder is
                // attached, that cannot happen unless a test clears the field.
                if ((this.___callBase == true)) {
                    return base.IsCompatibilityChecked;
                }
                else {
                    // Reached when the getter hook is null and CallBase is false. That means
                    // either the test set only the setter hook, or the behavior offered no initial
                    // value, since a successful TryGetValue would have set the hook.
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubModelEditorApplication, bool>(this, "get_IsCompatibilityChecked");
                }
            }
            set {
                // The setter also attaches first, so a write made before any read still lands in
                // the holder rather than going to the behavior.
                this.AttachBackingFieldToIsCompatibilityChecked();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    // The false argument selects the setter accessor, and the written value is
                    // given to the observer as the call's argument.
                    System.Delegate dlg = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>), this, typeof(global::DevExpress.ExpressApp.XafApplication), "IsCompatibilityChecked", false, typeof(bool))));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.XafApplication), dlg, value);
                }
                // When a holder is attached, this is its setter and it stores value. A setter
                // supplied by the test receives the value instead.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> hook = this.IsCompatibilityCheckedSetBoolean;
                if ((hook != null)) {
                    hook(value);
                    return;
                }
                if ((this.___callBase == true)) {
                    // Writes through to the base property only when no setter hook exists and
                    // CallBase is true.
                    base.IsCompatibilityChecked = value;
                    return;
                }
                else {
                    ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubModelEditorApplication>(this, "set_IsCompatibilityChecked");
                    // Otherwise the write goes to VoidResult as set_IsCompatibilityChecked and the
                    // value itself is not kept, since VoidResult receives only the stub and the
                    // name.
                    return;
                }
            }
        }
        
        /// <summary>Sets the stub of XafApplication.get_IsDelayedDetailViewDataLoadingEnabled()</summary>
        public override bool IsDelayedDetailViewDataLoadingEnabled {
            get {
                // Same attachment as IsCompatibilityChecked. Because this override is public,
                // calls from outside the class also reach the stubbed path.
                this.AttachBackingFieldToIsDelayedDetailViewDataLoadingEnabled();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    // BindProperty builds the getter delegate with the property's name and bool
                    // type so the observer can tell which accessor ran.
                    System.Delegate dlg = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::DevExpress.ExpressApp.XafApplication), "IsDelayedDetailViewDataLoadingEnabled", true, typeof(bool))));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.XafApplication), dlg);
                }
                // Example: if a test sets IsDelayedDetailViewDataLoadingEnabledGet = () => true,
                // the attach call above does nothing, this getter returns true, and CallBase is
                // never read.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> hook = this.IsDelayedDetailViewDataLoadingEnabledGet;
                if ((hook != null)) {
                    return hook();
                }
                if ((this.___callBase == true)) {
                    return base.IsDelayedDetailViewDataLoadingEnabled;
                }
                else {
                    // Reached only when the getter hook stayed null: either the test set just the
                    // setter hook, or CallBase is false and the behavior gave no initial value.
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubModelEditorApplication, bool>(this, "get_IsDelayedDetailViewDataLoadingEnabled");
                }
            }
            set {
                // If attachment succeeds here, the holder is created with the behavior's value and
                // is immediately overwritten by value through the hook below.
                this.AttachBackingFieldToIsDelayedDetailViewDataLoadingEnabled();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    // The setter delegate handed to the observer is bound with false, which marks
                    // it as the write accessor.
                    System.Delegate dlg = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>), this, typeof(global::DevExpress.ExpressApp.XafApplication), "IsDelayedDetailViewDataLoadingEnabled", false, typeof(bool))));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.XafApplication), dlg, value);
                }
                // A setter supplied by the test takes precedence over both the holder and the base
                // class.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> hook = this.IsDelayedDetailViewDataLoadingEnabledSetBoolean;
                if ((hook != null)) {
                    hook(value);
                    return;
                }
                if ((this.___callBase == true)) {
                    // The base setter runs only when CallBase is true and no setter hook exists.
                    base.IsDelayedDetailViewDataLoadingEnabled = value;
                    return;
                }
                else {
                    ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubModelEditorApplication>(this, "set_IsDelayedDetailViewDataLoadingEnabled");
                    return;
                }
            }
        }
        
        /// <summary>Sets the stub of XafApplication.get_IsSharedModel()</summary>
        protected override bool IsSharedModel {
            get {
                // IsSharedModel has no setter and no holder attachment, so without a hook its
                // value comes from the base class or from the behavior on every read.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    // The getter delegate is bound with XafApplication as the declaring type of
                    // IsSharedModel.
                    System.Delegate dlg = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::DevExpress.ExpressApp.XafApplication), "IsSharedModel", true, typeof(bool))));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.XafApplication), dlg);
                }
                // Example: IsSharedModelGet = () => true makes every read return true, whatever
                // CallBase holds.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> hook = this.IsSharedModelGet;
                if ((hook != null)) {
                    return hook();
                }
                // With CallBase true and no hook, the base class answers every read of
                // IsSharedModel.
                if ((this.___callBase == true)) {
                    return base.IsSharedModel;
                }
                else {
                    // Otherwise the behavior supplies the value under the name get_IsSharedModel.
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubModelEditorApplication, bool>(this, "get_IsSharedModel");
                }
            }
        }
        
        /// <summary>Sets the stub of XafApplication.get_MainWindow()</summary>
        public override DevExpress.ExpressApp.Window MainWindow {
            get {
                // This stub keeps nothing between reads of MainWindow, so each read asks the hook,
                // the base class or the behavior again.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    // BindProperty receives Window as the property type so that the delegate it
                    // builds matches Func<Window>.
                    System.Delegate dlg = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Window>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Window>), this, typeof(global::DevExpress.ExpressApp.XafApplication), "MainWindow", true, typeof(global::DevExpress.ExpressApp.Window))));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.XafApplication), dlg);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Window> hook = this.MainWindowGet;
                if ((hook != null)) {
                    // A hook can hand back a prepared Window, so code that reads MainWindow gets
                    // that window and the base getter is not run.
                    return hook();
                }
                // The base getter runs only when no hook is set and CallBase is true.
                if ((this.___callBase == true)) {
                    return base.MainWindow;
                }
                else {
                    // The behavior's result is typed as Window and requested under the name
                    // get_MainWindow.
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubModelEditorApplication, global::DevExpress.ExpressApp.Window>(this, "get_MainWindow");
                }
            }
        }
        
        /// <summary>Sets the stub of XafApplication.get_Site()</summary>
        public override System.ComponentModel.ISite Site {
            get {
                // Same lazy attachment as the two bool properties, so the first read may install a
                // holder seeded from the behavior.
                this.AttachBackingFieldToSite();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    // BindProperty receives ISite as the property type so that the delegate
                    // matches Func<ISite>.
                    System.Delegate dlg = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.ComponentModel.ISite>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.ComponentModel.ISite>), this, typeof(global::DevExpress.ExpressApp.XafApplication), "Site", true, typeof(global::System.ComponentModel.ISite))));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.XafApplication), dlg);
                }
                // After attachment this returns whatever site was last stored through
                // SiteSetISite.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.ComponentModel.ISite> hook = this.SiteGet;
                if ((hook != null)) {
                    return hook();
                }
                // The base site is returned only when the getter hook is null and CallBase is
                // true.
                if ((this.___callBase == true)) {
                    return base.Site;
                }
                else {
                    // Reached when there is no getter hook and CallBase is false, for example when
                    // a test set only SiteSetISite.
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubModelEditorApplication, System.ComponentModel.ISite>(this, "get_Site");
                }
            }
            set {
                // Attaching on write means an assignment made before any read still gets stored
                // state, provided the behavior offers an initial value.
                this.AttachBackingFieldToSite();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    // The setter delegate is bound with false and the new site is passed to the
                    // observer as the argument.
                    System.Delegate dlg = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.ComponentModel.ISite>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.ComponentModel.ISite>), this, typeof(global::DevExpress.ExpressApp.XafApplication), "Site", false, typeof(global::System.ComponentModel.ISite))));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.XafApplication), dlg, value);
                }
                // With a holder attached, this stores the new site so that the getter returns it
                // on the next read.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.ComponentModel.ISite> hook = this.SiteSetISite;
                if ((hook != null)) {
                    hook(value);
                    return;
                }
                // Assigns the site on the base class only when no setter hook is set and CallBase
                // is true.
                if ((this.___callBase == true)) {
                    base.Site = value;
                    return;
                }
                else {
                    ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubModelEditorApplication>(this, "set_Site");
                    // Without a hook or CallBase, the assignment goes to VoidResult as set_Site
                    // and the site is not kept by this stub.
                    return;
                }
            }
        }
        
        /// <summary>Sets the stub of XafApplication.get_SupportMasterDetailMode()</summary>
        protected override bool SupportMasterDetailMode {
            get {
                // SupportMasterDetailMode is read-only here and gets no holder, so each read goes
                // through the full chain again.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    // The getter delegate is bound with the property's name and bool type for the
                    // observer.
                    System.Delegate dlg = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::DevExpress.ExpressApp.XafApplication), "SupportMasterDetailMode", true, typeof(bool))));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.XafApplication), dlg);
                }
                // Example: SupportMasterDetailModeGet = () => false makes every read return false
                // without consulting CallBase.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> hook = this.SupportMasterDetailModeGet;
                if ((hook != null)) {
                    return hook();
                }
                // With CallBase true and no hook, the base class answers every read of
                // SupportMasterDetailMode.
                if ((this.___callBase == true)) {
                    return base.SupportMasterDetailMode;
                }
                else {
                    // Otherwise the behavior supplies the value under the name
                    // get_SupportMasterDetailMode.
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubModelEditorApplication, bool>(this, "get_SupportMasterDetailMode");
                }
            }
        }
        
        /// <summary>Sets the stub of Component.ToString()</summary>
        public override string ToString() {
            // ToString is stubbed as well, so string concatenation, interpolation or debugger
            // formatting of this object runs through the same chain.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                // The observer receives the override's own method group, with Component as the
                // declaring type.
                System.Delegate dlg = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>(this.ToString);
                observer.Enter(typeof(global::System.ComponentModel.Component), dlg);
            }
            // A hook lets a test fix the text that this object prints as.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> hook = this.ToString01;
            if ((hook != null)) {
                return hook();
            }
            // With CallBase true and no hook, the text comes from the base class ToString.
            if ((this.___callBase == true)) {
                return base.ToString();
            }
            else {
                // With no hook and CallBase false, the behavior decides the text under the name
                // ToString. For example, interpolating the stub into a string reaches this call.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubModelEditorApplication, string>(this, "ToString");
            }
        }
    }
}
