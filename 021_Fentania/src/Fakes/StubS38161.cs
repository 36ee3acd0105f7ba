/*
 * Subclass of S38161 for tests whose Component members CanRaiseEvents, Dispose, GetService, Site
 * and ToString can each be replaced through a public delegate field. Each of these members reports
 * itself to the instance observer first. It then runs its delegate if one is set, calls the base
 * member when CallBase is true, and otherwise defers to the instance behavior. Site adds one step
 * before all this: both of its accessors first call AttachBackingFieldToSite. That method may
 * connect the Site getter and setter delegates to one shared value holder, so that a value written
 * to Site is read back later. The observer, the behavior and the CallBase flag are kept per
 * instance in the private fields.
 */
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;


namespace Fentania.Fakes
{
    /// <summary>Stub type of Fentania.S38161</summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("Stub of S38161")]
    [StubClass(typeof(Fentania.S38161))]
    public class StubS38161 : Fentania.S38161, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<Fentania.S38161>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        
        /// <summary>
        /// When true, members without a delegate call the inherited implementation. It also stops
        /// AttachBackingFieldToSite from connecting a value holder.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Null until a test assigns a behavior, in which case InstanceBehavior falls back to the
        /// current default. AttachBackingFieldToSite also reads the behavior, through that
        /// property, to get the starting Site value.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Null until a test assigns an observer, in which case InstanceObserver falls back to the
        /// current default.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action BeginUpdate01;
        
        /// <summary>
        /// When set, supplies the value of the protected CanRaiseEvents getter.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> CanRaiseEventsGet;
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelApplication, DevExpress.ExpressApp.Controller> CloneIModelApplication;
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.DC.ITypesInfo> CustomizeTypesInfoITypesInfo;
        
        /// <summary>
        /// When set, runs in place of Dispose(bool) and receives the disposing flag.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> DisposeBoolean;
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action EndUpdate01;
        
        /// <summary>
        /// When set, supplies the result of GetService for the requested type.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, object> GetServiceType;
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnActivated01;
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnAfterConstruction01;
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnDeactivated01;
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnFrameAssigned01;
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnViewChanged01;
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.View> OnViewChangingView;
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnViewControllersActivated01;
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnViewControlsCreated01;
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnViewControlsDestroying01;
        
        /// <summary>
        /// SiteGet and SiteSetISite replace the two Site accessors. Tests can set them directly, or
        /// AttachBackingFieldToSite can fill both at once from a value holder.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.ComponentModel.ISite> SiteGet;
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.ComponentModel.ISite> SiteSetISite;
        
        /// <summary>
        /// When set, supplies the string returned by ToString.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString01;
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Actions.ActionBase> UpdateActionActivityActionBase;
        
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public StubS38161() : 
                base()
        {
            // InitializeStub has no body, so every delegate starts null and CallBase starts false.
            this.InitializeStub();
        }
        
        /// <summary>
        /// Attaches backing field to Site
        /// </summary>
        public void AttachBackingFieldToSite()
        {
            // The behavior is read first because its TryGetValue supplies the starting value for
            // Site.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            System.ComponentModel.ISite value;
            // All four conditions must hold, and && stops at the first false one, so TryGetValue
            // is consulted only when both Site delegates are null and CallBase is false. Once the
            // holder is attached both delegates are non-null, so later calls change nothing unless
            // a test clears both delegates again.
            if (((this.SiteGet == null) 
                        && ((this.SiteSetISite == null) 
                        && (!this.___callBase && behavior.TryGetValue(this, out value)))))
            {
                // The holder starts with the value taken from the behavior. For example, if the
                // behavior yields v, reading Site returns v; after Site is set to s, later reads
                // return s.
                Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.ComponentModel.ISite> holder = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.ComponentModel.ISite>(value);
                // The getter and setter come from the same holder, so reads and writes of Site
                // stay consistent with each other.
                this.SiteGet = holder.GetGetter();
                this.SiteSetISite = holder.GetSetter();
            }
        }
        
        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior.</summary>
        public bool CallBase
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
        
        /// <summary>Sets the stub of Component.CanRaiseEvents.get()</summary>
        protected override bool CanRaiseEvents
        {
            get
            {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    // CanRaiseEvents is protected and a property, so BindProperty builds the
                    // Func<bool> for the observer. The true argument selects the getter.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> observedDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)(object)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(System.ComponentModel.Component), "CanRaiseEvents", true, typeof(bool));
                    observer.Enter(typeof(System.ComponentModel.Component), observedDelegate);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> inDelegate = this.CanRaiseEventsGet;
                if ((object)inDelegate != null)
                {
                    return inDelegate();
                }
                if (this.___callBase)
                {
                    // Used only when CanRaiseEventsGet is null and CallBase is true.
                    return base.CanRaiseEvents;
                }
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubS38161, bool>(this, "get_CanRaiseEvents");
            }
        }
        
        /// <summary>Sets the stub of Component.Dispose(Boolean disposing)</summary>
        protected override void Dispose(bool disposing)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((object)observer != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> observedDelegate = this.Dispose;
                // Dispose reports typeof(Fentania.S38161) to the observer, where the other members
                // of this class report Component.
                observer.Enter(typeof(Fentania.S38161), observedDelegate, disposing);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> inDelegate = this.DisposeBoolean;
            if ((object)inDelegate != null)
            {
                inDelegate(disposing);
                // Returning here means the base Dispose(bool) is not called while a delegate is
                // set, whatever CallBase holds.
                return ;
            }
            if (this.___callBase)
            {
                base.Dispose(disposing);
                return ;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubS38161>(this, "Dispose");
        }
        
        /// <summary>Sets the stub of Component.GetService(Type service)</summary>
        protected override object GetService(System.Type service)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((object)observer != null)
            {
                // The requested service type is passed on to the observer as the call's argument.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, object> observedDelegate = this.GetService;
                observer.Enter(typeof(System.ComponentModel.Component), observedDelegate, service);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, object> inDelegate = this.GetServiceType;
            if ((object)inDelegate != null)
            {
                return inDelegate(service);
            }
            if (this.___callBase)
            {
                return base.GetService(service);
            }
            // The behavior supplies the object returned when GetServiceType is null and CallBase
            // is false.
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubS38161, object>(this, "GetService");
        }
        
        private void InitializeStub()
        {
        }
        
        /// <summary>Gets or sets the value that determines what actions the stub should take instead of invoking the original method.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // Returns the stored behavior, or the current default behavior when the field is
                // null.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Gets or sets the observer for invocations and behaviors of this stub instance.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // Returns the stored observer, or the current default one. A null result makes the
                // members skip the observer step.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
        
        /// <summary>Sets the stub of Component.Site.get()</summary>
        /// <summary>Sets the stub of Component.Site.set(ISite value)</summary>
        public override System.ComponentModel.ISite Site
        {
            get
            {
                // Called before the observer and delegate checks, so that on the first access the
                // holder's delegates are already in place and the read below goes through them.
                this.AttachBackingFieldToSite();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    // The true argument asks BindProperty for the Site getter as a Func<ISite> for
                    // the observer.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.ComponentModel.ISite> observedDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.ComponentModel.ISite>)(object)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.ComponentModel.ISite>), this, typeof(System.ComponentModel.Component), "Site", true, typeof(System.ComponentModel.ISite));
                    observer.Enter(typeof(System.ComponentModel.Component), observedDelegate);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.ComponentModel.ISite> inDelegate = this.SiteGet;
                if ((object)inDelegate != null)
                {
                    return inDelegate();
                }
                if (this.___callBase)
                {
                    return base.Site;
                }
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubS38161, System.ComponentModel.ISite>(this, "get_Site");
            }
            set
            {
                // Performs the same attach step as the getter, so even when the first access is a
                // write the holder is seeded before the new value is stored.
                this.AttachBackingFieldToSite();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    // The false argument asks BindProperty for the Site setter. The value being
                    // assigned is passed to the observer.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.ComponentModel.ISite> observedDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.ComponentModel.ISite>)(object)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.ComponentModel.ISite>), this, typeof(System.ComponentModel.Component), "Site", false, typeof(System.ComponentModel.ISite));
                    observer.Enter(typeof(System.ComponentModel.Component), observedDelegate, value);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.ComponentModel.ISite> inDelegate = this.SiteSetISite;
                if ((object)inDelegate != null)
                {
                    // Once a holder is attached, this stores the value in the holder rather than
                    // in the base Site.
                    inDelegate(value);
                    return ;
                }
                if (this.___callBase)
                {
                    // Used only when no SiteSetISite delegate is set and CallBase is true.
                    base.Site = value;
                    return ;
                }
                ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubS38161>(this, "set_Site");
            }
        }
        
        /// <summary>Sets the stub of Component.ToString()</summary>
        public override string ToString()
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((object)observer != null)
            {
                // The observer receives the ToString override, tagged with Component as its
                // declaring type.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> observedDelegate = this.ToString;
                observer.Enter(typeof(System.ComponentModel.Component), observedDelegate);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> inDelegate = this.ToString01;
            if ((object)inDelegate != null)
            {
                return inDelegate();
            }
            if (this.___callBase)
            {
                return base.ToString();
            }
            // The result comes from ToString01 when that delegate is set, from the base ToString
            // when CallBase is true, and from the behavior otherwise.
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubS38161, string>(this, "ToString");
        }
    }
}
