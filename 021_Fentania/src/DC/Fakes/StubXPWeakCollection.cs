/*
 * Test double for the weak collection, in which each overridden member follows the same dispatch
 * order: it notifies an instance observer if one is found, then runs the matching public delegate
 * field if a test assigned it, else forwards to the real base member when CallBase is true, and
 * otherwise asks the instance behavior for the result. The delegate fields are the per-test
 * replacements, while CallBase and the behavior decide what happens for members left unhooked.
 * Site can also be turned into a plain stored value: every Site get or set first runs
 * AttachBackingFieldToSite, which may install a paired getter and setter before the hook check.
 * Both constructors forward straight to the base constructors, so the real collection setup always
 * runs, whatever the stub settings are.
 */
namespace Fentania.DC.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using global::DevExpress.Data.Filtering;
    using global::DevExpress.Xpo;
    
    
    /// <summary>Stub type of Fentania.DC.XPWeakCollection`1</summary>
    [StubClass(typeof(XPWeakCollection<>))]
    [DebuggerDisplay("Stub of XPWeakCollection`1")]
    [DebuggerNonUserCode()]
    public class StubXPWeakCollection<T> : XPWeakCollection<T>, IStub<XPWeakCollection<T>>, IStub, IStubObservable, IPartialStub
    {
        
        /// <summary>Sets the stub of XPBaseCollection.Dispose(Boolean disposing)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Boolean> DisposeBoolean;
        
        /// <summary>Sets the stub of Component.GetService(Type service)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Type, Object> GetServiceType;
        
        /// <summary>Sets the stub of XPBaseCollection.ToString()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<String> ToString01;
        
        /// <summary>Sets the stub of Component.get_Site()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.ComponentModel.ISite> SiteGet;
        
        /// <summary>Sets the stub of Component.set_Site(ISite value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.ComponentModel.ISite> SiteSetISite;
        
        /// <summary>Sets the stub of Component.get_CanRaiseEvents()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Boolean> CanRaiseEventsGet;
        
        /// <summary>Sets the stub of XPBaseCollection.LoadAsync()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Boolean> LoadAsync01;
        
        /// <summary>Sets the stub of XPBaseCollection.LoadAsync(AsyncLoadObjectsCallback loadedCallback)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.Xpo.Helpers.AsyncLoadObjectsCallback, Boolean> LoadAsyncAsyncLoadObjectsCallback;
        
        /// <summary>Sets the stub of XPBaseCollection.Load()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Load01;
        
        /// <summary>Sets the stub of XPBaseCollection.Reload()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Reload01;
        
        /// <summary>Sets the stub of XPBaseCollection.GetObjectClassInfo()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.Xpo.Metadata.XPClassInfo> GetObjectClassInfo01;
        
        /// <summary>Sets the stub of XPBaseCollection.RenewObjectClassInfoOnSessionChange()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action RenewObjectClassInfoOnSessionChange01;
        
        /// <summary>Sets the stub of XPBaseCollection.SuppressEvents(Object notificationPublisher)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Object> SuppressEventsObject;
        
        /// <summary>Sets the stub of XPBaseCollection.OnCollectionChanged(XPCollectionChangedEventArgs e)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.Xpo.XPCollectionChangedEventArgs> OnCollectionChangedXPCollectionChangedEventArgs;
        
        /// <summary>Sets the stub of XPBaseCollection.OnResolveSession(ResolveSessionEventArgs args)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.Xpo.ResolveSessionEventArgs> OnResolveSessionResolveSessionEventArgs;
        
        /// <summary>Sets the stub of XPBaseCollection.GoMuteIfNeeded()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action GoMuteIfNeeded01;
        
        /// <summary>Sets the stub of XPBaseCollection.AddNewInstance()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Object> CreateAddNewInstance01;
        
        /// <summary>Sets the stub of XPBaseCollection.InvokeListChanged(ListChangedType type, Int32 index)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ListChangedType, Int32> InvokeListChangedListChangedTypeInt32;

        /// <summary>Sets the stub of XPBaseCollection.get_Item(Int32 index)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Int32, Object> BaseIndexerInt32;

        /// <summary>Sets the stub of XPBaseCollection.Add(Object value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Object, Int32> BaseAddObject;

        /// <summary>Sets the stub of XPBaseCollection.IndexOf(Object value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Object, Int32> BaseIndexOfObject;

        /// <summary>Sets the stub of XPBaseCollection.Remove(Object value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Object, Boolean> BaseRemoveObject;

        /// <summary>
        /// False by default, so a fresh stub sends unhooked members to InstanceBehavior instead of
        /// the base class; it is read by every override and by AttachBackingFieldToSite.
        /// </summary>
        private bool ___callBase;

        /// <summary>
        /// Stays null until a test assigns a behavior; the InstanceBehavior getter then falls back
        /// to the current default behavior rather than returning null.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        /// <summary>
        /// Stays null unless assigned; the InstanceObserver getter then falls back to the current
        /// observer, and when that is also null the overrides skip notification entirely.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>Gets or sets a value that indicates whether the base method is called by default or not. This call will be delegated to the default behavior.</summary>
        public Boolean CallBase
        {
            get
            {
                return this.___callBase;
            }
            set
            {
                this.___callBase = value;
            }
        }
        
        /// <summary>Attaches delegates to emulate StubXPWeakCollection.Site as backing field.</summary>
        public void AttachBackingFieldToSite()
        {
            // Read through the IStub interface so the fallback to the current default behavior
            // applies when no instance behavior was set.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            System.ComponentModel.ISite value;
            // Conversion happens only when neither Site delegate is assigned, CallBase is false,
            // and the behavior supplies an initial value; an explicit hook or base forwarding
            // always takes precedence. Because both delegates are set below, later calls fail the
            // first test, so the conversion runs at most once unless a test clears the delegates
            // again.
            if (((this.SiteGet == null) 
                        && ((this.SiteSetISite == null) 
                            && ((this.___callBase == false) 
                                && behavior.TryGetValue<System.ComponentModel.ISite>(this, out value)))))
            {
                // The getter and setter both come from this one holder, so they share one value:
                // after Site = s, the next read of Site returns s instead of going to the
                // behavior.
                Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.ComponentModel.ISite> valueHolder = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.ComponentModel.ISite>(value);
                this.SiteGet = valueHolder.GetGetter();
                this.SiteSetISite = valueHolder.GetSetter();
            }
        }
        
        /// <summary>Sets the stub of Component.get_CanRaiseEvents()</summary>
        protected override bool CanRaiseEvents
        {
            get
            {
                // Taken through IStubObservable so an observer registered as the current default
                // is also seen when this instance has none.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    // A property accessor cannot be passed as a method group, so the runtime binds
                    // a delegate to the Component property by name; true selects the getter, in
                    // contrast with false in the Site setter.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> callback = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(System.ComponentModel.Component), "CanRaiseEvents", true, typeof(bool))));
                    observer.Enter(typeof(System.ComponentModel.Component), callback);
                }
                // The field is read once into a local, so the null check and the call use the same
                // delegate even if a test reassigns the field in between.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> hook = this.CanRaiseEventsGet;
                if ((hook != null))
                {
                    // An assigned hook wins over CallBase, so setting both means the base getter
                    // is never reached.
                    return hook();
                }
                if ((this.___callBase == true))
                {
                    return base.CanRaiseEvents;
                }
                else
                {
                    // The behavior produces the value keyed by this stub type and the accessor
                    // name, so its reply depends on the behavior in use, for example a default
                    // value or a thrown error.
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubXPWeakCollection<T>, bool>(this, "get_CanRaiseEvents");
                }
            }
        }
        
        /// <summary>Sets the stub of XPBaseCollection.Dispose(Boolean disposing)</summary>
        protected override void Dispose(bool disposing)
        {
            // The observer sees the call before any hook or base code runs, together with the
            // disposing flag, so the order of recorded calls matches the order of invocation.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null))
            {
                // The method group binds to this override, so invoking the callback re-enters this
                // same dispatch path rather than calling the base Dispose directly.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> callback = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>(this.Dispose);
                observer.Enter(typeof(DevExpress.Xpo.XPBaseCollection), callback, disposing);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> hook = this.DisposeBoolean;
            if ((hook != null))
            {
                hook(disposing);
                // Returning here skips both base disposal and the behavior; a hook that needs the
                // real collection cleanup must do that cleanup itself.
                return;
            }
            if ((this.___callBase == true))
            {
                // Only with CallBase true does the base collection run its own disposal with the
                // given flag.
                base.Dispose(disposing);
            }
            else
            {
                ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubXPWeakCollection<T>>(this, "Dispose");
            }
        }
        
        /// <summary>Sets the stub of Component.GetService(Type service)</summary>
        protected override object GetService(System.Type service)
        {
            // The requested service type is passed to the observer as the call argument, alongside
            // a callback bound to this override.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, object> callback = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, object>(this.GetService);
                observer.Enter(typeof(System.ComponentModel.Component), callback, service);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, object> hook = this.GetServiceType;
            if ((hook != null))
            {
                // The hook receives the same service type and its return value goes to the caller
                // unchanged, including null.
                return hook(service);
            }
            if ((this.___callBase == true))
            {
                return base.GetService(service);
            }
            else
            {
                // The behavior is asked for an object result under the name GetService; the
                // requested type is not passed to it.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubXPWeakCollection<T>, object>(this, "GetService");
            }
        }
        
        /// <summary>Initializes and adds instance behavior for a Stub instance.</summary>
        private void InitializeStub()
        {
        }
        
        /// <summary>Gets or sets the instance behavior.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // Returns the instance value when one was set, otherwise the current default
                // behavior, so every override can use the result without checking for null.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Gets or sets the instance observer.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // Same fallback as InstanceBehavior, except that the result here may still be
                // null, which the overrides test for.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
        
        /// <summary>Sets the stub of Component.get_Site()</summary>
        public override System.ComponentModel.ISite Site
        {
            get
            {
                // Runs before the observer and hook checks so that, on first access, a
                // behavior-supplied value can install the paired delegates that the hook check
                // below then picks up.
                this.AttachBackingFieldToSite();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.ComponentModel.ISite> callback = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.ComponentModel.ISite>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.ComponentModel.ISite>), this, typeof(System.ComponentModel.Component), "Site", true, typeof(System.ComponentModel.ISite))));
                    observer.Enter(typeof(System.ComponentModel.Component), callback);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.ComponentModel.ISite> hook = this.SiteGet;
                if ((hook != null))
                {
                    // With the delegates installed by AttachBackingFieldToSite, this returns the
                    // stored value instead of reaching the base or the behavior.
                    return hook();
                }
                if ((this.___callBase == true))
                {
                    return base.Site;
                }
                else
                {
                    // Reached only when no getter is assigned and CallBase is false, which also
                    // means the behavior offered no initial value to store.
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubXPWeakCollection<T>, System.ComponentModel.ISite>(this, "get_Site");
                }
            }
            set
            {
                // Also runs on a write, so a first assignment to Site converts the property to a
                // stored value just as a first read does.
                this.AttachBackingFieldToSite();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    // Here false makes the runtime bind the Site setter, and the observer receives
                    // the value being assigned.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.ComponentModel.ISite> callback = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.ComponentModel.ISite>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.ComponentModel.ISite>), this, typeof(System.ComponentModel.Component), "Site", false, typeof(System.ComponentModel.ISite))));
                    observer.Enter(typeof(System.ComponentModel.Component), callback, value);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.ComponentModel.ISite> hook = this.SiteSetISite;
                if ((hook != null))
                {
                    hook(value);
                    // Returning skips both the base setter and the behavior, so a hooked Site
                    // never reaches the real component.
                    return;
                }
                if ((this.___callBase == true))
                {
                    // Forwards the assignment to the real component only when CallBase is true and
                    // no setter delegate exists.
                    base.Site = value;
                }
                else
                {
                    ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubXPWeakCollection<T>>(this, "set_Site");
                }
            }
        }
        
        /// <summary>Sets the stub of XPBaseCollection.ToString()</summary>
        public override string ToString()
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null))
            {
                // The method group binds to this override, so the observer's callback runs the
                // full dispatch path again when invoked.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<String> callback = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<String>(this.ToString);
                observer.Enter(typeof(DevExpress.Xpo.XPBaseCollection), callback);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<String> hook = this.ToString01;
            if ((hook != null))
            {
                return hook();
            }
            if ((this.___callBase == true))
            {
                return base.ToString();
            }
            else
            {
                // The behavior answers with a string keyed by the name ToString; whether that is
                // null, empty or an error depends on the behavior in use.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubXPWeakCollection<T>, string>(this, "ToString");
            }
        }
        
        /// <summary>Initializes a new instance</summary>
        public StubXPWeakCollection(Fentania.DC.XPWeakCollectionHelper<T> helper, DevExpress.Xpo.Session session, DevExpress.Data.Filtering.CriteriaOperator theCriteria) : 
                base(helper, session, theCriteria)
        {
            // InitializeStub runs only after the base constructor returns, so any override reached
            // during base construction sees every delegate field null and CallBase false, and is
            // answered by the behavior.
            this.InitializeStub();
        }
        
        /// <summary>Initializes a new instance</summary>
        public StubXPWeakCollection(Fentania.DC.XPWeakCollectionHelper<T> helper, DevExpress.Xpo.PersistentCriteriaEvaluationBehavior criteriaEvaluationBehavior, DevExpress.Xpo.Session session, DevExpress.Data.Filtering.CriteriaOperator condition) : 
                base(helper, criteriaEvaluationBehavior, session, condition)
        {
            // Passes the criteria evaluation behavior through to the base unchanged; stub setup
            // afterward is the same as in the other constructor.
            this.InitializeStub();
        }
    }
}
