#pragma warning disable 1591

namespace Fentania.AppModules.Fakes
{
    /// <summary>Stub type of Fentania.AppModules.AppModuleBase</summary>
    [System.Diagnostics.DebuggerDisplay("Stub of AppModuleBase")]
    [System.Diagnostics.DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(global::Fentania.AppModules.AppModuleBase))]
    public class StubAppModuleBase : global::Fentania.AppModules.AppModuleBase, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.AppModules.AppModuleBase>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>Sets the stub of AppModuleBase.AddGeneratorUpdaters(ModelNodesGeneratorUpdaters updaters)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.Core.ModelNodesGeneratorUpdaters> AddGeneratorUpdatersModelNodesGeneratorUpdaters;
        
        /// <summary>Sets the stub of AppModuleBase.AddModelNodeUpdaters(IModelNodeUpdaterRegistrator registrator)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.Core.IModelNodeUpdaterRegistrator> AddModelNodeUpdatersIModelNodeUpdaterRegistrator;
        
        /// <summary>Sets the stub of AppModuleBase.AddModelNodeValidators(IModelNodeValidatorRegistrator registrator)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.Core.IModelNodeValidatorRegistrator> AddModelNodeValidatorsIModelNodeValidatorRegistrator;

        /// <summary>
        /// Backs CallBase and is read by every override below. It starts false, so a member with no
        /// delegate goes to InstanceBehavior, not to AppModuleBase or Component, until a test sets
        /// it.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
        public bool CallBase {
            get { return ___callBase; }
            // Read on each call, not cached, so toggling it mid-test changes only later calls and
            // leaves delegates already set untouched. While true it also stops
            // AttachBackingFieldToSite from installing its value holder.
            set { ___callBase = value; }
        }
        
        /// <summary>Sets the stub of Component.CanRaiseEvents()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> CanRaiseEventsGet;

        /// <summary>Gets the value of Component.CanRaiseEvents()</summary>
        protected override bool CanRaiseEvents {
            get {
                // InstanceObserver falls back to the shared current observer when none was set on
                // this instance; a null result means nothing is recorded and the block is skipped.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testValueObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (testValueObserver != null)
                {
                    // BindProperty yields a delegate for the getter of Component.CanRaiseEvents on
                    // this instance (the true flag selects the getter), which the observer keeps
                    // so the recorded call names the property.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> testValue = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::System.ComponentModel.Component), "CanRaiseEvents", true, typeof(bool));
                    // Enter runs before the delegate or the base member, so the call is recorded
                    // even if what follows throws.
                    testValueObserver.Enter(typeof(global::System.ComponentModel.Component), testValue);
                }
                // The delegate is copied into a local once, so the null test and the call use the
                // same reference even if a test clears the field in between.
                var stub = this.CanRaiseEventsGet;
                if (stub != null)
                    return stub();
                // Reached only with no CanRaiseEventsGet, because the delegate wins over CallBase.
                // Example: a CanRaiseEventsGet that returns false, with CallBase true, still
                // yields false.
                if (___callBase)
                    return base.CanRaiseEvents;
                // With neither a delegate nor CallBase, InstanceBehavior supplies the value, given
                // this stub and the accessor name get_CanRaiseEvents; what comes back depends on
                // which behavior is in effect.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubAppModuleBase, global::System.Boolean>(this, "get_CanRaiseEvents");
            }
        }
        
        /// <summary>Sets the stub of AppModuleBase.CreateObjectSpaceProviders(CreateCustomObjectSpaceProviderEventArgs args)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.CreateCustomObjectSpaceProviderEventArgs> CreateObjectSpaceProvidersCreateCustomObjectSpaceProviderEventArgs;

        /// <summary>Sets the arguments that should be passed to the method AppModuleBase.CreateObjectSpaceProviders(CreateCustomObjectSpaceProviderEventArgs args)</summary>
        /// <param name="args">Type: DevExpress.ExpressApp.CreateCustomObjectSpaceProviderEventArgs</param>
        protected override void CreateObjectSpaceProviders(global::DevExpress.ExpressApp.CreateCustomObjectSpaceProviderEventArgs args) {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testValueObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (testValueObserver != null)
            {
                // The recorded delegate points at this override itself, so invoking it from the
                // observer runs the whole chain again rather than going around it.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.CreateCustomObjectSpaceProviderEventArgs> testValue = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.CreateCustomObjectSpaceProviderEventArgs>(this.CreateObjectSpaceProviders);
                // AppModuleBase is given as the declaring type, and args travels with the call so
                // the observer keeps the argument value.
                testValueObserver.Enter(typeof(AppModuleBase), testValue, args);
            }
            var stub = this.CreateObjectSpaceProvidersCreateCustomObjectSpaceProviderEventArgs;
            // A set delegate runs instead of the base method, not in addition to it, so the
            // AppModuleBase implementation is skipped whenever the delegate is present.
            if (stub != null) {
                stub(args);
                return;
            }
            if (___callBase) {
                // Runs the AppModuleBase implementation with the same args object the caller
                // passed.
                base.CreateObjectSpaceProviders(args);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubAppModuleBase>(this, "CreateObjectSpaceProviders");
        }
        
        /// <summary>Sets the stub of AppModuleBase.CustomizeLogics(CustomLogics customLogics)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.DC.CustomLogics> CustomizeLogicsCustomLogics;

        /// <summary>Sets the stub of AppModuleBase.CustomizeTypesInfo(ITypesInfo typesInfo)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.DC.ITypesInfo> CustomizeTypesInfoITypesInfo;

        /// <summary>Sets the stub of Component.Dispose(Boolean disposing)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> DisposeBoolean;

        /// <summary>Sets the arguments that should be passed to the method Component.Dispose(Boolean disposing)</summary>
        /// <param name="disposing">Type: System.Boolean</param>
        protected override void Dispose(bool disposing) {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testValueObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (testValueObserver != null)
            {
                // The observer gets a delegate bound to Dispose(bool) on this instance together
                // with the disposing flag, so true and false calls stay distinct in the record.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> testValue = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>(this.Dispose);
                testValueObserver.Enter(typeof(AppModuleBase), testValue, disposing);
            }
            var stub = this.DisposeBoolean;
            // Component calls Dispose(true) from its public Dispose and Dispose(false) from its
            // finalizer, so both paths reach this chain; with DisposeBoolean set, the base cleanup
            // is skipped on both.
            if (stub != null) {
                stub(disposing);
                return;
            }
            // Only with CallBase does the base disposal run. Otherwise the call goes to
            // InstanceBehavior, which receives the name Dispose but not the disposing flag.
            if (___callBase) {
                base.Dispose(disposing);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubAppModuleBase>(this, "Dispose");
        }
        
        /// <summary>Sets the stub of AppModuleBase.ExtendModelInterfaces(ModelInterfaceExtenders extenders)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.ModelInterfaceExtenders> ExtendModelInterfacesModelInterfaceExtenders;

        /// <summary>Sets the stub of AppModuleBase.GetDeclaredControllerTypes()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Type>> GetDeclaredControllerTypes01;

        /// <summary>Sets the stub of AppModuleBase.GetDeclaredExportedTypes()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Type>> GetDeclaredExportedTypes01;

        /// <summary>Sets the stub of Component.GetService(Type service)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object> GetServiceType;

        /// <summary>Sets the arguments that should be passed to the method Component.GetService(Type service)</summary>
        /// <param name="service">Type: System.Type</param>
        protected override object GetService(global::System.Type service) {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testValueObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (testValueObserver != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type,object> testValue = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type,object>(this.GetService);
                // Recorded against Component as the declaring type, with the requested service
                // Type as the argument.
                testValueObserver.Enter(typeof(System.ComponentModel.Component), testValue, service);
            }
            var stub = this.GetServiceType;
            // The delegate receives the requested Type, and whatever it returns, null included,
            // goes straight back to the caller.
            if (stub != null)
                return stub(service);
            if (___callBase)
                return base.GetService(service);
            // The fallback receives only the name GetService, not the service Type, so the
            // behavior's answer cannot depend on which type was requested.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubAppModuleBase, global::System.Object>(this, "GetService");
        }

        /// <summary>Sets the stub of AppModuleBase.GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.IObjectSpace, global::System.Version, global::System.Collections.Generic.IEnumerable<global::DevExpress.ExpressApp.Updating.ModuleUpdater>> GetModuleUpdatersIObjectSpaceVersion;

        /// <summary>Sets the stub of AppModuleBase.GetRegularTypes()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Type>> GetRegularTypes01;

        /// <summary>Sets the stub of AppModuleBase.GetRequiredModuleTypesCore()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ModuleTypeList> GetRequiredModuleTypesCore01;

        /// <summary>Sets the stub of AppModuleBase.GetStartupActions()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IList<global::DevExpress.ExpressApp.Actions.PopupWindowShowAction>> GetStartupActions01;

        /// <summary>Sets the stub of AppModuleBase.GetXafResourceLocalizerTypes()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.ICollection<global::System.Type>> GetXafResourceLocalizerTypes01;

        /// <summary>Sets the stub of AppModuleBase.InitializeApplication(XafApplication application)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.XafApplication> InitializeApplicationXafApplication;

        /// <summary>Sets the arguments that should be passed to the method AppModuleBase.InitializeApplication(XafApplication application)</summary>
        /// <param name="application">Type: DevExpress.ExpressApp.XafApplication</param>
        public override void InitializeApplication(global::DevExpress.ExpressApp.XafApplication application) {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testValueObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (testValueObserver != null)
            {
                // The observer gets a delegate bound to this override, so replaying it goes
                // through the same delegate, CallBase and behavior chain.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.XafApplication> testValue = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.XafApplication>(this.InitializeApplication);
                testValueObserver.Enter(typeof(AppModuleBase), testValue, application);
            }
            var stub = this.InitializeApplicationXafApplication;
            // A set delegate receives the XafApplication exactly as passed, null included, and the
            // base initialization does not run.
            if (stub != null) {
                stub(application);
                return;
            }
            // The CallBase check comes after the delegate, so when both are set only the delegate
            // runs.
            if (___callBase) {
                base.InitializeApplication(application);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubAppModuleBase>(this, "InitializeApplication");
        }

        /// <summary>Sets the stub of IsExportedType(Type type)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, bool> IsExportedTypeType;

        /// <summary>Sets the stub of ModuleBase.get_Name()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> NameGet;

        /// <summary>Gets the stub of ModuleBase.Name</summary>
        public override string Name {
            get {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testValueObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (testValueObserver != null)
                {
                    // The getter delegate is bound against ModuleBase, which is passed as the
                    // declaring type, not AppModuleBase.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> testValue = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.ModuleBase), "Name", true, typeof(string));
                    testValueObserver.Enter(typeof(global::DevExpress.ExpressApp.ModuleBase), testValue);
                }
                var stub = this.NameGet;
                // Example: with NameGet returning "M", Name returns "M" whatever CallBase holds;
                // with NameGet set to null and CallBase true, base.Name is returned instead.
                if (stub != null)
                    return stub();
                if (___callBase)
                    return base.Name;
                // The result is requested as String for get_Name, so the behavior in effect
                // decides what text, or null, comes back.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubAppModuleBase, global::System.String>(this, "get_Name");
            }
        }

        /// <summary>Sets the stub of AppModuleBase.OnPropertyChanged(String propertyName)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> OnPropertyChangedString;

        /// <summary>Sets the arguments that should be passed to the method AppModuleBase.OnPropertyChanged(String propertyName)</summary>
        /// <param name="propertyName">Type: System.String</param>
        protected override void OnPropertyChanged(string propertyName) {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testValueObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (testValueObserver != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> testValue = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>(this.OnPropertyChanged);
                // propertyName goes to the observer, so each notification is recorded with the
                // name it carried.
                testValueObserver.Enter(typeof(AppModuleBase), testValue, propertyName);
            }
            var stub = this.OnPropertyChangedString;
            // While this delegate is set, the AppModuleBase implementation of OnPropertyChanged
            // does not run at all.
            if (stub != null) {
                stub(propertyName);
                return;
            }
            // CallBase passes the same name on to the base. The fallback below drops it, because
            // it is given only the method name.
            if (___callBase) {
                base.OnPropertyChanged(propertyName);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubAppModuleBase>(this, "OnPropertyChanged");
        }
        
        /// <summary>Sets the stub of AppModuleBase.RegisterEditorDescriptors(EditorDescriptorsFactory editorDescriptorsFactory)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Editors.EditorDescriptorsFactory> RegisterEditorDescriptorsEditorDescriptorsFactory;
        
        /// <summary>Sets the stub of AppModuleBase.RegisterEditorDescriptors(List&lt;EditorDescriptor&gt; editorDescriptors)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Collections.Generic.List<global::DevExpress.ExpressApp.Editors.EditorDescriptor>> RegisterEditorDescriptorsListOfEditorDescriptor;
        
        /// <summary>Sets the stub of AppModuleBase.Setup(ApplicationModulesManager moduleManager)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.ApplicationModulesManager> SetupApplicationModulesManager;
        
        /// <summary>Sets the stub of AppModuleBase.Setup(XafApplication application)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.XafApplication> SetupXafApplication;
        
        /// <summary>Sets the stub of Component.get_Site()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.ComponentModel.ISite> SiteGet;
        
        /// <summary>Sets the stub of Component.set_Site(ISite value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.ComponentModel.ISite> SiteSetISite;

        /// <summary>
        /// Turns Site into a remembered value when a test has set neither Site delegate and left
        /// CallBase false. The behavior is asked for a starting value; if it supplies one, a
        /// StubValueHolder wraps it and provides a matching getter and setter.
        /// </summary>
        public void AttachBackingFieldToSite() {
            // Read once through InstanceBehavior, so the instance's own behavior decides if one
            // was assigned, and the shared current one otherwise.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            System.ComponentModel.ISite value;
            // The conditions are tested left to right, so TryGetValue is asked only when both
            // delegates are null and CallBase is false. Once a holder is installed the delegates
            // are non-null, so later calls stop at the first test and no second holder is made
            // unless a test clears both delegates again.
            if (this.SiteGet == null && this.SiteSetISite == null && !___callBase && behavior.TryGetValue(this, out value)) {
                Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.ComponentModel.ISite> holder = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.ComponentModel.ISite>(value);
                this.SiteGet = holder.GetGetter();
                // Getter and setter share one holder, so the next read returns whatever was last
                // assigned. Example: if the behavior yields a null site and a test then assigns
                // site S, the next read of Site returns S.
                this.SiteSetISite = holder.GetSetter();
            }
        }

        /// <summary>Gets or sets the stub of Component.Site</summary>
        public override global::System.ComponentModel.ISite Site {
            get {
                // Must run before SiteGet is read below, because on the first access it may be the
                // step that sets SiteGet.
                this.AttachBackingFieldToSite();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testValueObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (testValueObserver != null)
                {
                    // The true flag binds the getter of Component.Site for the observer's record.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite> testValue = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite>), this, typeof(global::System.ComponentModel.Component), "Site", true, typeof(global::System.ComponentModel.ISite));
                    testValueObserver.Enter(typeof(global::System.ComponentModel.Component), testValue);
                }
                var stub = this.SiteGet;
                if (stub != null)
                    return stub();
                if (___callBase)
                    return base.Site;
                // Reached when the behavior offered no starting value, so no holder exists and the
                // behavior is asked again on every read.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubAppModuleBase, global::System.ComponentModel.ISite>(this, "get_Site");
            }
            set {
                // The setter attaches too, so a first write made before any read still lands in a
                // holder and is seen by later reads.
                this.AttachBackingFieldToSite();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testValueObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (testValueObserver != null)
                {
                    // The false flag binds the setter of Component.Site, and the new value travels
                    // with the recorded call.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite> testValue = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite>), this, typeof(global::System.ComponentModel.Component), "Site", false, typeof(global::System.ComponentModel.ISite));
                    testValueObserver.Enter(typeof(global::System.ComponentModel.Component), testValue, value);
                }
                var stub = this.SiteSetISite;
                if (stub != null) {
                    stub(value);
                    return;
                }
                // Reached only without SiteSetISite. Once a holder is attached, its setter takes
                // every write, even if CallBase is turned on later.
                if (___callBase) {
                    // Stores the site through Component's own setter, bypassing the delegate and
                    // behavior chain.
                    base.Site = value;
                    return;
                }
                ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubAppModuleBase>(this, "set_Site");
            }
        }
        
        /// <summary>Sets the stub of Component.ToString()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString01;

        /// <summary>Sets the arguments that should be passed to the method Component.ToString()</summary>
        public override string ToString() {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testValueObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (testValueObserver != null)
            {
                // Bound to this override, so the observer's copy dispatches through the same
                // chain.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> testValue = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>(this.ToString);
                testValueObserver.Enter(typeof(System.ComponentModel.Component), testValue);
            }
            var stub = this.ToString01;
            // The debugger shows the DebuggerDisplay text, not this method, but string formatting
            // and concatenation of the stub do call it.
            if (stub != null)
                return stub();
            if (___callBase)
                return base.ToString();
            // Without ToString01 or CallBase, even a plain string conversion of the stub depends
            // on what the behavior returns for the name ToString.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubAppModuleBase, global::System.String>(this, "ToString");
        }
        
        /// <summary>Sets the stub of ModuleBase.get_Version()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Version> VersionGet;

        /// <summary>Gets the stub of ModuleBase.Version</summary>
        public override global::System.Version Version {
            get {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testValueObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (testValueObserver != null)
                {
                    // Bound against ModuleBase, which is passed as the declaring type of Version.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Version> testValue = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Version>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Version>), this, typeof(global::DevExpress.ExpressApp.ModuleBase), "Version", true, typeof(global::System.Version));
                    testValueObserver.Enter(typeof(global::DevExpress.ExpressApp.ModuleBase), testValue);
                }
                var stub = this.VersionGet;
                // Any Version, or null, returned by VersionGet is passed through to the caller
                // unchecked.
                if (stub != null)
                    return stub();
                if (___callBase)
                    return base.Version;
                // The result is requested as Version for get_Version, so the behavior in effect
                // chooses the value.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubAppModuleBase, global::System.Version>(this, "get_Version");
            }
        }

        /// <summary>Initializes a new instance</summary>
        public StubAppModuleBase() {
            // The setup hook does nothing. Every delegate field therefore starts null, and the
            // first call to any override goes to InstanceBehavior unless CallBase has been set.
            this.InitializeStub();
        }
        private void InitializeStub() {
        }
        /// <summary>Gets or sets the implementation of the stub</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior {
            // Resolved on each read: the instance value if one was assigned, otherwise the current
            // shared behavior. Assigning null therefore returns the stub to the shared default.
            get { return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(___instanceBehavior); }
            set { ___instanceBehavior = value; }
        }
        /// <summary>
        /// Null by default. The stub then follows whichever behavior is current when a call is
        /// made, not the one current when the stub was built.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        /// <summary>Gets or sets the observer of the stub</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver {
            // Resolved like InstanceBehavior. A non-null result switches on the recording block at
            // the top of every override.
            get { return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(___instanceObserver); }
            set { ___instanceObserver = value; }
        }
        /// <summary>
        /// Null until a test assigns an observer; if there is no shared current observer either, no
        /// override records its calls.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
    }
}
