/*
 * Provides a test double for DefaultValueViewController whose overridden members all route each
 * call the same way: the instance observer, if one is present, is told of the call first; then a
 * public delegate field assigned by the test runs if it is non-null; otherwise the base
 * implementation runs when CallBase is true, and InstanceBehavior supplies the outcome when it is
 * false. The three private fields hold the only state that the routing reads. Site differs: every
 * get or set first calls AttachBackingFieldToSite, which may install a getter and setter pair
 * sharing one stored value, so Site can behave like an ordinary read-write property.
 */
namespace Fentania.Controllers.Fakes
{
    /// <summary>Stub type of Fentania.Controllers.DefaultValueViewController</summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Controllers.DefaultValueViewController))]
    [System.Diagnostics.DebuggerDisplay("Stub of DefaultValueViewController")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubDefaultValueViewController : global::Fentania.Controllers.DefaultValueViewController, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Controllers.DefaultValueViewController>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>Gets or sets a value indicating whether the bound field site/behavior delegates call their base class implementation.</summary>
        public bool CallBase
        {
            // Reads the flag that every routed member checks once its own delegate field is found
            // to be null.
            get
            {
                return ___callBase;
            }

            set
            {
                // Takes effect on the next routed call. While the flag is true,
                // AttachBackingFieldToSite installs nothing, so Site then reaches the base
                // Component implementation.
                ___callBase = value;
            }
        }

        /// <summary>Gets or sets the behavior that is invoked when routed instance members are called.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // When no behavior has been assigned, GetValueOrCurrent falls back to the
                // library's current behavior. Routed members can therefore reach a behavior even
                // if this property was never set.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(___instanceBehavior);
            }

            set
            {
                // Assigning null clears the stored behavior, so later reads use the library's
                // current behavior again.
                ___instanceBehavior = value;
            }
        }

        /// <summary>Gets or sets the observer which can observe all routed instance members that are called.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // Each routed member calls Enter only when this getter returns a non-null
                // observer, so the fallback chosen here decides whether calls are observed at all.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(___instanceObserver);
            }

            set
            {
                ___instanceObserver = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StubDefaultValueViewController"/> class.
        /// </summary>
        public StubDefaultValueViewController()
        {
            // InitializeStub has an empty body, so construction sets up nothing beyond the base
            // class. The base constructor runs before this line, so any virtual member it calls is
            // routed with CallBase false and no delegates assigned, and InstanceBehavior handles
            // it.
            this.InitializeStub();
        }

        /// <summary>Sets the stub of DefaultValueViewController.Accepting()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Accepting01;

        /// <summary>Sets the stub of DevExpress.ExpressApp.ViewController.OnViewChanging(View view)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.View> OnViewChangingView;

        /// <summary>Sets the stub of Component.get_CanRaiseEvents()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> CanRaiseEventsGet;

        /// <summary>
        /// Indicates whether the component can raise events at a given point in time.
        /// </summary>
        protected override bool CanRaiseEvents
        {
            // Follows the common routing order for a read-only property: observer, then
            // CanRaiseEventsGet, then base or behavior.
            get
            {
                    // The observer is read once into a local, so the null check and the Enter call
                    // act on the same instance.
                    Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                    if (observer != null)
                    {
                        // BindProperty builds a delegate for the CanRaiseEvents getter (true
                        // selects the getter) so the observer receives a callable form of the
                        // member being entered.
                        Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> enter6 = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::System.ComponentModel.Component), "CanRaiseEvents", true, typeof(bool));
                        // Enter runs before any stub logic, so the observer records the call even
                        // when a test delegate then supplies the value.
                        observer.Enter(typeof(global::System.ComponentModel.Component), enter6);
                    }

                    // Copying the field to a local before the null check means the delegate that
                    // is checked is also the one invoked, even if the field is reassigned in
                    // between.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> func7 = this.CanRaiseEventsGet;
                    if (func7 != null)
                    {
                        // A test-assigned delegate takes precedence over CallBase. With both set,
                        // the base getter is never reached.
                        return func7();
                    }

                    if (___callBase)
                    {
                        // Runs only when no delegate is assigned and CallBase is true.
                        return base.CanRaiseEvents;
                    }
                    else
                    {
                        // With no delegate and CallBase false, the behavior produces the value,
                        // keyed by the accessor name get_CanRaiseEvents.
                        return ((StubDefaultValueViewController)this).InstanceBehavior.Result<StubDefaultValueViewController, bool>(this, "get_CanRaiseEvents");
                    }
            }
        }

        /// <summary>Sets the stub of Component.Dispose(Boolean disposing)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> DisposeBoolean;

        /// <summary>Sets the stub of Component.GetService(Type service)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object> GetServiceType;

        /// <summary>Sets the stub of Fentania.Controllers.DefaultValueViewController.GetStorageInfo()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelDetailView> GetStorageInfo01;

        /// <summary>Sets the stub of Fentania.Controllers.DefaultValueViewController.LoadDefaultValue(IModelPropertyEditorFentania item, Object obj)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelPropertyEditorFentania, object> LoadDefaultValueIModelPropertyEditorFentaniaObject;

        /// <summary>Sets the stub of Fentania.Controllers.DefaultValueViewController.LoadDefaultValues()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action LoadDefaultValues01;

        /// <summary>Sets the stub of Fentania.Controllers.DefaultValueViewController.LoadDefaultValues(IModelDetailView viewInfo)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelDetailView> LoadDefaultValuesIModelDetailView;

        /// <summary>Sets the stub of ViewController.OnActivated()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnActivated01;

        /// <summary>Sets the stub of Controller.OnAfterConstruction()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnAfterConstruction01;

        /// <summary>Sets the stub of Controller.OnDeactivated()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnDeactivated01;

        /// <summary>Sets the stub of ViewController.OnFrameAssigned()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnFrameAssigned01;

        /// <summary>Sets the stub of ViewController.OnViewChanged()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnViewChanged01;

        /// <summary>Sets the stub of ViewController.OnViewControlsCreated()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnViewControlsCreated01;

        /// <summary>Sets the stub of ViewController.OnViewControlsDestroying()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnViewControlsDestroying01;

        /// <summary>Sets the stub of ControllerBase.OnViewControllersActivated()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnViewControllersActivated01;

        /// <summary>Sets the stub of Fentania.Controllers.DefaultValueViewController.SaveDefaultValue(IModelPropertyEditorFentania item, Object obj)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelPropertyEditorFentania, object> SaveDefaultValueIModelPropertyEditorFentaniaObject;

        /// <summary>Sets the stub of Fentania.Controllers.DefaultValueViewController.SaveDefaultValues(IModelDetailView viewInfo)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelDetailView> SaveDefaultValuesIModelDetailView;

        /// <summary>Sets the stub of Fentania.Controllers.DefaultValueViewController.SaveDefaultValuesCore()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action SaveDefaultValuesCore01;

        /// <summary>Sets the stub of Component.get_Site()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite> SiteGet;

        /// <summary>Sets the stub of Component.set_Site(ISite value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite> SiteSetISite;

        /// <summary>
        /// The site of the component or null if the component is not encapsulated in an <see cref="T:System.ComponentModel.ISite" />.
        /// </summary>
        /// <returns>An <see cref="T:System.ComponentModel.ISite" /> that represents the site of the component.</returns>
        public override global::System.ComponentModel.ISite Site
        {
            // The getter prepares the backing pair first and then routes like any other property
            // read.
            get
            {
                    // This must run before SiteGet is read below. On a fresh stub with CallBase
                    // false, it may install SiteGet, so the check at func11 then returns the
                    // stored value rather than asking the behavior with get_Site.
                    this.AttachBackingFieldToSite();

                    Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                    if (observer != null)
                    {
                        // The true argument binds the Site getter for the observer. The setter
                        // passes false instead.
                        Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite> enter10 = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite>), this, typeof(global::System.ComponentModel.Component), "Site", true, typeof(global::System.ComponentModel.ISite));
                        observer.Enter(typeof(global::System.ComponentModel.Component), enter10);
                    }

                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite> func11 = this.SiteGet;
                    if (func11 != null)
                    {
                        // This is also the path taken once AttachBackingFieldToSite has installed
                        // its holder. For example, if the behavior yields site S, the first get
                        // installs the pair and returns S here.
                        return func11();
                    }

                    if (___callBase)
                    {
                        // Reached only when CallBase is true and no SiteGet is assigned; the base
                        // Component Site getter then answers.
                        return base.Site;
                    }
                    else
                    {
                        // Reached only when CallBase is false and AttachBackingFieldToSite
                        // installed nothing, because the behavior's TryGetValue found no value.
                        return ((StubDefaultValueViewController)this).InstanceBehavior.Result<StubDefaultValueViewController, global::System.ComponentModel.ISite>(this, "get_Site");
                    }
            }

            // The setter attaches the backing pair first too, so a set made before any get still
            // lands in the shared holder when one is installed.
            set
            {
                    this.AttachBackingFieldToSite();

                    Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                    if (observer != null)
                    {
                        // The false argument binds the Site setter, matching the Action delegate
                        // type the observer receives.
                        Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite> enter10 = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite>), this, typeof(global::System.ComponentModel.Component), "Site", false, typeof(global::System.ComponentModel.ISite));
                        // The incoming value is forwarded to the observer along with the bound
                        // setter.
                        observer.Enter(typeof(global::System.ComponentModel.Component), enter10, value);
                    }

                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite> action11 = this.SiteSetISite;
                    if (action11 != null)
                    {
                        // When the holder pair is installed, this stores value so a later get
                        // returns it. For example, set(X) then get returns X, not the value first
                        // taken from the behavior.
                        action11(value);
                    }
                    else
                    {
                        if (___callBase)
                        {
                            // Reached only with no SiteSetISite and CallBase true. With CallBase
                            // false and no holder, the behavior handles the call keyed by
                            // set_Site.
                            base.Site = value;
                        }
                        else
                        {
                            ((StubDefaultValueViewController)this).InstanceBehavior.VoidResult<StubDefaultValueViewController>(this, "set_Site");
                        }
                    }
            }
        }

        /// <summary>Sets the stub of Component.ToString()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString01;

        /// <summary>Sets the stub of Controller.UpdateActionActivity(ActionBase action)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ActionBase> UpdateActionActivityActionBase;

        /// <summary>Sets the stub of Frame.BeginUpdate()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action BeginUpdate01;

        /// <summary>Sets the stub of Frame.EndUpdate()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action EndUpdate01;

        /// <summary>Sets the stub of IContextMenuTemplateProvider.CloneIModelApplication(IModelApplication model)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication, global::DevExpress.ExpressApp.Controller> CloneIModelApplication;

        /// <summary>Sets the stub of ICustomTypesInfoInitializer.CustomizeTypesInfo(ITypesInfo typesInfo)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.DC.ITypesInfo> CustomizeTypesInfoITypesInfo;

        /// <summary>
        /// Attaches delegates to emulate <see cref="P:Fentania.Controllers.Fakes.StubDefaultValueViewController.Site" /> as closely
        /// as possible for a type deriving from <see cref="T:System.ComponentModel.Component" />.
        /// </summary>
        public void AttachBackingFieldToSite()
        {
            // The behavior is read through the property, so an unassigned behavior falls back to
            // the library's current one.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((StubDefaultValueViewController)this).InstanceBehavior;
            global::System.ComponentModel.ISite value;
            // All four conditions must hold. If a test already assigned either Site delegate, or
            // CallBase is true, nothing is replaced. If TryGetValue finds nothing, both delegates
            // stay null and the normal fallbacks apply. Once the pair is installed SiteGet is
            // non-null, so later calls leave it alone and the holder keeps its value across
            // accesses.
            if (this.SiteGet == null && this.SiteSetISite == null && !___callBase && behavior.TryGetValue(this, out value))
            {
                // The holder starts with the value the behavior supplied and keeps it from then
                // on.
                Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.ComponentModel.ISite> baseContext = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.ComponentModel.ISite>(value);
                // The getter and setter come from the same holder, so a value written through one
                // is read back through the other.
                this.SiteGet = baseContext.GetGetter();
                this.SiteSetISite = baseContext.GetSetter();
            }
        }

        /// <summary>
        /// Routes the controller's Accepting hook in the common order: observer, Accepting01, base
        /// or behavior.
        /// </summary>
        [System.Obsolete]
        protected override void Accepting()
        {
                    Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                    if (observer != null)
                    {
                        // The delegate binds to this override through virtual dispatch, so
                        // invoking it from the observer re-enters this routing and notifies the
                        // observer again.
                        Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action enter6 = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(this.Accepting);
                        // The observer is given DefaultValueViewController as the declaring type,
                        // unlike the Component members, which report Component.
                        observer.Enter(typeof(global::Fentania.Controllers.DefaultValueViewController), enter6);
                    }

                    // When Accepting01 is assigned, it replaces the call entirely, and neither the
                    // base nor the behavior runs.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action action7 = this.Accepting01;
                    if (action7 != null)
                    {
                        action7();
                    }
                    else
                    {
                        if (___callBase)
                        {
                            // Runs the DefaultValueViewController implementation only when
                            // CallBase is true and Accepting01 is null.
                            base.Accepting();
                        }
                        else
                        {
                            ((StubDefaultValueViewController)this).InstanceBehavior.VoidResult<StubDefaultValueViewController>(this, "Accepting");
                        }
                    }
        }

        /// <summary>
        /// Raises the <see cref="E:System.ComponentModel.Component.Disposed" /> event.
        /// </summary>
        /// <param name="disposing"><see langword="true" /> if the component is being disposed; <see langword="false" /> if the component is being finalized.</param>
        protected override void Dispose(bool disposing)
        {
                    // Routes Dispose, with the disposing flag passed unchanged to the observer,
                    // DisposeBoolean, or the base implementation.
                    Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                    if (observer != null)
                    {
                        Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> enter6 = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>(this.Dispose);
                        // The observer receives the disposing argument so it can tell disposal
                        // apart from finalization.
                        observer.Enter(typeof(global::Fentania.Controllers.DefaultValueViewController), enter6, disposing);
                    }

                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> action7 = this.DisposeBoolean;
                    if (action7 != null)
                    {
                        // An assigned DisposeBoolean stops the base Dispose from running, so any
                        // cleanup done there is skipped for this stub.
                        action7(disposing);
                    }
                    else
                    {
                        if (___callBase)
                        {
                            // Passes the same flag on, so the base class sees exactly what the
                            // caller sent.
                            base.Dispose(disposing);
                        }
                        else
                        {
                            ((StubDefaultValueViewController)this).InstanceBehavior.VoidResult<StubDefaultValueViewController>(this, "Dispose");
                        }
                    }
        }

        /// <summary>
        /// Returns an object that represents a service provided by the <see cref="T:System.ComponentModel.Component" /> or by its <see cref="T:System.ComponentModel.Container" />.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents a service provided by the <see cref="T:System.ComponentModel.Component" />, or null if the <see cref="T:System.ComponentModel.Component" /> does not provide the specified service.
        /// </returns>
        /// <param name="service">A service provided by the <see cref="T:System.ComponentModel.Component" />. </param>
        /// <filterpriority>2</filterpriority>
        protected override object GetService(global::System.Type service)
        {
                    // Routes GetService; the requested type reaches the observer, GetServiceType
                    // and the base implementation.
                    Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                    if (observer != null)
                    {
                        Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object> enter6 = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object>(this.GetService);
                        // Reported under Component as the declaring type.
                        observer.Enter(typeof(global::System.ComponentModel.Component), enter6, service);
                    }

                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object> func7 = this.GetServiceType;
                    if (func7 != null)
                    {
                        // The test delegate receives the requested type, so it can answer
                        // differently per service.
                        return func7(service);
                    }

                    if (___callBase)
                    {
                        // With CallBase true, the base Component lookup answers.
                        return base.GetService(service);
                    }
                    else
                    {
                        // Only the name GetService is passed here, not the requested type, so the
                        // behavior returns its outcome without regard to which service was asked
                        // for.
                        return ((StubDefaultValueViewController)this).InstanceBehavior.Result<StubDefaultValueViewController, object>(this, "GetService");
                    }
        }

        /// <summary>
        /// Gets <see cref="T:DevExpress.ExpressApp.Model.IModelDetailView" /> for the required storage engine.
        /// </summary>
        /// <returns>An object that implements <see cref="T:DevExpress.ExpressApp.Model.IModelDetailView" />.</returns>
        protected override global::DevExpress.ExpressApp.Model.IModelDetailView GetStorageInfo()
        {
                    // Routes GetStorageInfo, which returns an IModelDetailView from
                    // GetStorageInfo01, the base, or the behavior.
                    Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                    if (observer != null)
                    {
                        Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelDetailView> enter6 = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelDetailView>(this.GetStorageInfo);
                        // Reported under DefaultValueViewController because GetStorageInfo is
                        // declared there.
                        observer.Enter(typeof(global::Fentania.Controllers.DefaultValueViewController), enter6);
                    }

                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelDetailView> func7 = this.GetStorageInfo01;
                    if (func7 != null)
                    {
                        // An assigned GetStorageInfo01 fixes which view model the controller sees
                        // as its storage info.
                        return func7();
                    }

                    if (___callBase)
                    {
                        // Reached only with CallBase true and GetStorageInfo01 null.
                        return base.GetStorageInfo();
                    }
                    else
                    {
                        // With no delegate and CallBase false, the behavior supplies the
                        // IModelDetailView, keyed by GetStorageInfo.
                        return ((StubDefaultValueViewController)this).InstanceBehavior.Result<StubDefaultValueViewController, global::DevExpress.ExpressApp.Model.IModelDetailView>(this, "GetStorageInfo");
                    }
        }

        /// <summary>
        /// Loads a default value.
        /// </summary>
        /// <param name="item">An <see cref="T:Fentania.Model.IModelPropertyEditorFentania"/> object.</param>
        /// <param name="obj">An <see cref="T:System.Object"/> object.</param>
        protected override void LoadDefaultValue(global::Fentania.Model.IModelPropertyEditorFentania item, object obj)
        {
                    // Routes LoadDefaultValue, passing both the model item and the target object
                    // along every path.
                    Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                    if (observer != null)
                    {
                        Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelPropertyEditorFentania, object> enter8 = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelPropertyEditorFentania, object>(this.LoadDefaultValue);
                        // Both arguments go to the observer in declaration order, item then obj.
                        observer.Enter(typeof(global::Fentania.Controllers.DefaultValueViewController), enter8, item, obj);
                    }

                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelPropertyEditorFentania, object> action9 = this.LoadDefaultValueIModelPropertyEditorFentaniaObject;
                    if (action9 != null)
                    {
                        // The assigned delegate receives the same item and obj, and the base load
                        // is skipped.
                        action9(item, obj);
                    }
                    else
                    {
                        if (___callBase)
                        {
                            // Reached only with CallBase true and no delegate assigned.
                            base.LoadDefaultValue(item, obj);
                        }
                        else
                        {
                            ((StubDefaultValueViewController)this).InstanceBehavior.VoidResult<StubDefaultValueViewController>(this, "LoadDefaultValue");
                        }
                    }
        }

        /// <summary>
        /// Loads default values for the required view.
        /// </summary>
        protected override void LoadDefaultValues()
        {
                    // Routes the parameterless LoadDefaultValues overload through
                    // LoadDefaultValues01.
                    Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                    if (observer != null)
                    {
                        // The target type Action selects the parameterless overload from the
                        // LoadDefaultValues method group.
                        Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action enter6 = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(this.LoadDefaultValues);
                        observer.Enter(typeof(global::Fentania.Controllers.DefaultValueViewController), enter6);
                    }

                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action action7 = this.LoadDefaultValues01;
                    if (action7 != null)
                    {
                        // LoadDefaultValues01 is separate from LoadDefaultValuesIModelDetailView,
                        // so each overload must be stubbed on its own.
                        action7();
                    }
                    else
                    {
                        if (___callBase)
                        {
                            // With CallBase true, the base parameterless overload runs, and any
                            // call it makes to a routed member goes back through this stub.
                            base.LoadDefaultValues();
                        }
                        else
                        {
                            ((StubDefaultValueViewController)this).InstanceBehavior.VoidResult<StubDefaultValueViewController>(this, "LoadDefaultValues");
                        }
                    }
        }

        /// <summary>
        /// Loads default values for the required view.
        /// </summary>
        /// <param name="viewInfo">An <see cref="T:DevExpress.ExpressApp.Model.IModelDetailView"/> object.</param>
        protected override void LoadDefaultValues(global::DevExpress.ExpressApp.Model.IModelDetailView viewInfo)
        {
                    // Routes the LoadDefaultValues overload that takes an IModelDetailView.
                    Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                    if (observer != null)
                    {
                        // The target type Action of IModelDetailView selects the one-parameter
                        // overload from the LoadDefaultValues method group.
                        Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelDetailView> enter8 = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelDetailView>(this.LoadDefaultValues);
                        observer.Enter(typeof(global::Fentania.Controllers.DefaultValueViewController), enter8, viewInfo);
                    }

                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelDetailView> action9 = this.LoadDefaultValuesIModelDetailView;
                    if (action9 != null)
                    {
                        // The assigned delegate receives viewInfo unchanged.
                        action9(viewInfo);
                    }
                    else
                    {
                        // With CallBase false, the behavior is keyed by LoadDefaultValues, the
                        // same name the parameterless overload passes, so the behavior cannot tell
                        // the two overloads apart by name.
                        if (___callBase)
                        {
                            base.LoadDefaultValues(viewInfo);
                        }
                        else
                        {
                            ((StubDefaultValueViewController)this).InstanceBehavior.VoidResult<StubDefaultValueViewController>(this, "LoadDefaultValues");
                        }
                    }
        }

        /// <summary>
        /// Saves default values.
        /// </summary>
        /// <param name="item">An <see cref="T:Fentania.Model.IModelPropertyEditorFentania"/> object.</param>
        /// <param name="obj">An <see cref="T:System.Object"/> object.</param>
        protected override void SaveDefaultValue(global::Fentania.Model.IModelPropertyEditorFentania item, object obj)
        {
                    // Routes SaveDefaultValue with both item and obj forwarded along every path.
                    Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                    if (observer != null)
                    {
                        Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelPropertyEditorFentania, object> enter8 = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelPropertyEditorFentania, object>(this.SaveDefaultValue);
                        // The observer gets both arguments in declaration order, item then obj.
                        observer.Enter(typeof(global::Fentania.Controllers.DefaultValueViewController), enter8, item, obj);
                    }

                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelPropertyEditorFentania, object> action9 = this.SaveDefaultValueIModelPropertyEditorFentaniaObject;
                    if (action9 != null)
                    {
                        // An assigned delegate replaces the save, so the base implementation does
                        // not run.
                        action9(item, obj);
                    }
                    else
                    {
                        if (___callBase)
                        {
                            // Reached only with CallBase true and no delegate assigned.
                            base.SaveDefaultValue(item, obj);
                        }
                        else
                        {
                            ((StubDefaultValueViewController)this).InstanceBehavior.VoidResult<StubDefaultValueViewController>(this, "SaveDefaultValue");
                        }
                    }
        }

        /// <summary>
        /// Saves default values of the required view.
        /// </summary>
        /// <param name="viewInfo">An <see cref="T:DevExpress.ExpressApp.Model.IModelDetailView"/> object.</param>
        protected override void SaveDefaultValues(global::DevExpress.ExpressApp.Model.IModelDetailView viewInfo)
        {
                    // Routes SaveDefaultValues for a given view model through
                    // SaveDefaultValuesIModelDetailView.
                    Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                    if (observer != null)
                    {
                        Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelDetailView> enter8 = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelDetailView>(this.SaveDefaultValues);
                        // viewInfo goes to the observer alongside the bound override.
                        observer.Enter(typeof(global::Fentania.Controllers.DefaultValueViewController), enter8, viewInfo);
                    }

                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelDetailView> action9 = this.SaveDefaultValuesIModelDetailView;
                    if (action9 != null)
                    {
                        // The assigned delegate receives viewInfo unchanged.
                        action9(viewInfo);
                    }
                    else
                    {
                        if (___callBase)
                        {
                            // With CallBase true, the base implementation runs, and any routed
                            // member it calls, such as SaveDefaultValue, goes back through this
                            // stub's routing.
                            base.SaveDefaultValues(viewInfo);
                        }
                        else
                        {
                            ((StubDefaultValueViewController)this).InstanceBehavior.VoidResult<StubDefaultValueViewController>(this, "SaveDefaultValues");
                        }
                    }
        }

        /// <summary>Saves default values of the required view.</summary>
        protected override void SaveDefaultValuesCore()
        {
                    // Routes the parameterless SaveDefaultValuesCore through
                    // SaveDefaultValuesCore01.
                    Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                    if (observer != null)
                    {
                        Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action enter6 = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(this.SaveDefaultValuesCore);
                        // Reported under DefaultValueViewController as the declaring type.
                        observer.Enter(typeof(global::Fentania.Controllers.DefaultValueViewController), enter6);
                    }

                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action action7 = this.SaveDefaultValuesCore01;
                    if (action7 != null)
                    {
                        // An assigned SaveDefaultValuesCore01 takes over the call, and neither the
                        // base nor the behavior runs.
                        action7();
                    }
                    else
                    {
                        if (___callBase)
                        {
                            // Reached only with CallBase true and no delegate assigned.
                            base.SaveDefaultValuesCore();
                        }
                        else
                        {
                            ((StubDefaultValueViewController)this).InstanceBehavior.VoidResult<StubDefaultValueViewController>(this, "SaveDefaultValuesCore");
                        }
                    }
        }

        /// <summary>
        /// Returns the <see cref="T:System.String" /> that represents the current <see cref="T:System.Object" />.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String" /> that represents the current <see cref="T:System.Object" />.
        /// </returns>
        public override string ToString()
        {
                    // Routes ToString, so even diagnostic string conversion of the stub passes
                    // through the observer and the behavior.
                    Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                    if (observer != null)
                    {
                        Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> enter6 = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>(this.ToString);
                        // Reported under Component as the declaring type.
                        observer.Enter(typeof(global::System.ComponentModel.Component), enter6);
                    }

                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> func7 = this.ToString01;
                    if (func7 != null)
                    {
                        // An assigned ToString01 supplies the text.
                        return func7();
                    }

                    if (___callBase)
                    {
                        // With CallBase true, the base ToString supplies the text.
                        return base.ToString();
                    }
                    else
                    {
                        // With CallBase false and no delegate, the behavior supplies the string,
                        // keyed by ToString.
                        return ((StubDefaultValueViewController)this).InstanceBehavior.Result<StubDefaultValueViewController, string>(this, "ToString");
                    }
        }

        /// <summary>
        /// Initializes the current stub instance.
        /// </summary>
        private void InitializeStub()
        {
        }

        /// <summary>
        /// Starts false, so a new stub sends undelegated calls to InstanceBehavior rather than to
        /// the base class.
        /// </summary>
        private bool ___callBase;

        /// <summary>
        /// Stays null until InstanceBehavior is set. Reads through the property then fall back to
        /// the library's current behavior.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        /// <summary>
        /// Stays null until InstanceObserver is set. Reads through the property then use the
        /// library's current observer.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
    }
}
