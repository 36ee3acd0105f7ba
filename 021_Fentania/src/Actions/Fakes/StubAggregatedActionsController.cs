using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Security;
using Fentania;

namespace Fentania.Actions.Fakes
{
    /// <summary>Stub type of Fentania.Actions.AggregatedActionsController</summary>
    [StubClass(typeof(AggregatedActionsController))]
    [DebuggerDisplay("Stub of AggregatedActionsController")]
    [DebuggerNonUserCode]
    public class StubAggregatedActionsController : global::Fentania.Actions.AggregatedActionsController, IStub<AggregatedActionsController>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>Sets the stub of Component.BeginUpdate()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action BeginUpdate01;

        /// <summary>Sets the stub of Controller.CanRaiseEvents.get</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> CanRaiseEventsGet;

        /// <summary>Sets the stub of Controller.Clone(IModelApplication viewInfo)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IModelApplication, Controller> CloneIModelApplication;

        /// <summary>Sets the stub of Controller.CustomizeTypesInfo(ITypesInfo typesInfo)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ITypesInfo> CustomizeTypesInfoITypesInfo;

        /// <summary>Sets the stub of Component.Dispose(Boolean disposing)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> DisposeBoolean;

        /// <summary>Sets the stub of Controller.EndUpdate()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action EndUpdate01;

        /// <summary>Sets the stub of Component.GetService(Type service)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Type, object> GetServiceType;

        /// <summary>Sets the stub of Controller.OnActivated()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnActivated01;

        /// <summary>Sets the stub of Controller.OnAfterConstruction()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnAfterConstruction01;

        /// <summary>Sets the stub of Controller.OnDeactivated()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnDeactivated01;

        /// <summary>Sets the stub of Controller.OnFrameAssigned()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnFrameAssigned01;

        /// <summary>Sets the stub of Component.Site.get()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ISite> SiteGet;

        /// <summary>Sets the stub of Component.Site.set(ISite value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ISite> SiteSetISite;

        /// <summary>Sets the stub of Controller.ToString()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString01;

        /// <summary>Sets the stub of AggregatedActionsController.UpdateActionActivity(ActionBase action)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ActionBase> UpdateActionActivityActionBase;

        /// <summary>
        /// When true, every overridden member skips the stub behavior and runs the base
        /// implementation, unless a delegate field for that member is set, which always wins.
        /// </summary>
        private bool ___callBase;

        /// <summary>
        /// Null means the current behavior from StubBehaviors is used, so tests can change the
        /// default for all stubs without touching this instance.
        /// </summary>
        private IStubBehavior ___instanceBehavior;

        /// <summary>
        /// Null falls back to the current observer from StubObservers; a null result there means
        /// calls are not recorded.
        /// </summary>
        private IStubObserver ___instanceObserver;

        /// <summary>Initializes a new instance</summary>
        public StubAggregatedActionsController()
        {
            InitializeStub();
        }

        /// <summary>Attaches delegates to emulate <see cref="StubAggregatedActionsController.Site"/> with the appropriate backing field</summary>
        public void AttachBackingFieldToSite()
        {
            // Read through the interface so an unset field resolves to the current default
            // behavior, not null.
            IStubBehavior stubBehavior = ((IStub) (this)).InstanceBehavior;
            ISite value;
            // Only takes over when the test has not supplied either Site delegate and has not
            // asked for the base implementation, so explicit choices are never overwritten.
            if ((SiteGet == null) && (SiteSetISite == null) && (!___callBase) && stubBehavior.TryGetValue(this, out value))
            {
                // Both delegates share one holder, so a value set through the setter is what the
                // getter returns afterwards.
                var holder = new StubValueHolder<ISite>(value);
                SiteGet = holder.GetGetter();
                SiteSetISite = holder.GetSetter();
            }
        }

        /// <summary>Gets or sets a value indicating whether to call the base class implementation when a method defined in the stub class is called. Not applicable for interface stubs. The default is <see langword="false"/>.</summary>
        public bool CallBase
        {
            get
            {
                return ___callBase;
            }
            set
            {
                ___callBase = value;
            }
        }

        /// <summary>Gets or sets a value indicating whether events can be raised</summary>
        protected override bool CanRaiseEvents
        {
            get
            {
                // The observer is told about the call before the handler runs, so the call is
                // recorded even if the handler throws.
                IStubObserver observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    // The bound delegate points at the base getter, letting an observer replay the
                    // real behaviour independently of the stub's own choice.
                    FakesDelegates.Func<bool> d = (FakesDelegates.Func<bool>) StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(Component), "CanRaiseEvents", true, typeof(bool));
                    observer.Enter(typeof(Component), d);
                }

                // Copied to a local so a test clearing the field on another thread cannot cause a
                // null call between the check and the invoke.
                FakesDelegates.Func<bool> handler = CanRaiseEventsGet;
                if (handler != null)
                {
                    return handler();
                }
                // Order of precedence is delegate, then base implementation, then instance
                // behavior; swapping these would let CallBase override an explicit test delegate.
                if (___callBase)
                {
                    return base.CanRaiseEvents;
                }
                // The member name must match the compiled accessor name so behaviors that look up
                // results by name find this getter.
                return ((IStub) this).InstanceBehavior.Result<StubAggregatedActionsController, bool>(this, "get_CanRaiseEvents");
            }
        }

        /// <summary>Releases unmanaged and - optionally - managed resources</summary>
        /// <param name="disposing"><see langword="true" /> to release both managed and unmanaged resources; <see langword="false" /> to release only unmanaged resources</param>
        protected override void Dispose(bool disposing)
        {
            IStubObserver observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                // The recorded delegate is the base Dispose, so replaying it runs the real
                // disposal rather than re-entering this stub.
                FakesDelegates.Action<bool> d = new FakesDelegates.Action<bool>(base.Dispose);
                observer.Enter(typeof(AggregatedActionsController), d, disposing);
            }

            FakesDelegates.Action<bool> handler = DisposeBoolean;
            if (handler != null)
            {
                // A handler fully replaces disposal; base.Dispose is not called as well, so
                // component cleanup only happens if the handler does it.
                handler(disposing);
            }
            else if (___callBase)
            {
                base.Dispose(disposing);
            }
            else
            {
                ((IStub) this).InstanceBehavior.VoidResult<StubAggregatedActionsController>(this, "Dispose");
            }
        }

        /// <summary>Gets the <see cref="Fentania.Actions.AggregatedActionsController"/> that implements the given service</summary>
        /// <param name="service">Service to retrieve</param>
        /// <returns>Service implementation</returns>
        protected override object GetService(Type service)
        {
            IStubObserver observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<Type, object> d = new FakesDelegates.Func<Type, object>(base.GetService);
                observer.Enter(typeof(Component), d, service);
            }

            FakesDelegates.Func<Type, object> handler = GetServiceType;
            if (handler != null)
            {
                return handler(service);
            }
            if (___callBase)
            {
                return base.GetService(service);
            }
            // Without a handler or CallBase, the result comes from the behavior, for example a
            // default-value behavior returns null for any requested service.
            return ((IStub) this).InstanceBehavior.Result<StubAggregatedActionsController, object>(this, "GetService");
        }

        /// <summary>
        /// Called from every constructor; it has no body here, so construction does no more than
        /// the base constructor.
        /// </summary>
        private void InitializeStub()
        {
        }

        /// <summary>Gets or sets a corresponding instance behavior object</summary>
        public IStubBehavior InstanceBehavior
        {
            get
            {
                // An instance-level behavior, when assigned, takes precedence over the global
                // current one.
                return StubBehaviors.GetValueOrCurrent(___instanceBehavior);
            }
            set
            {
                ___instanceBehavior = value;
            }
        }

        /// <summary>Gets or sets a corresponding instance observer object</summary>
        public IStubObserver InstanceObserver
        {
            get
            {
                return StubObservers.GetValueOrCurrent(___instanceObserver);
            }
            set
            {
                ___instanceObserver = value;
            }
        }

        /// <summary>Gets or sets the ISite</summary>
        public override ISite Site
        {
            get
            {
                // Runs before every Site access so that, under a value-holding behavior, get and
                // set act like an ordinary property with a backing field.
                AttachBackingFieldToSite();
                IStubObserver observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<ISite> d = (FakesDelegates.Func<ISite>) StubRuntime.BindProperty(typeof(FakesDelegates.Func<ISite>), this, typeof(Component), "Site", true, typeof(ISite));
                    observer.Enter(typeof(Component), d);
                }

                FakesDelegates.Func<ISite> handler = SiteGet;
                if (handler != null)
                {
                    return handler();
                }
                if (___callBase)
                {
                    return base.Site;
                }
                // Reached only when no Site delegate was attached, meaning the behavior offered no
                // stored value.
                return ((IStub) this).InstanceBehavior.Result<StubAggregatedActionsController, ISite>(this, "get_Site");
            }
            set
            {
                AttachBackingFieldToSite();
                IStubObserver observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    // The false argument binds the setter rather than the getter of Site.
                    FakesDelegates.Action<ISite> d = (FakesDelegates.Action<ISite>) StubRuntime.BindProperty(typeof(FakesDelegates.Action<ISite>), this, typeof(Component), "Site", false, typeof(ISite));
                    observer.Enter(typeof(Component), d, value);
                }

                FakesDelegates.Action<ISite> handler = SiteSetISite;
                if (handler != null)
                {
                    handler(value);
                }
                else if (___callBase)
                {
                    // Forwarding to the base keeps the container-site wiring of Component when
                    // CallBase is on.
                    base.Site = value;
                }
                else
                {
                    ((IStub) this).InstanceBehavior.VoidResult<StubAggregatedActionsController>(this, "set_Site");
                }
            }
        }

        /// <summary>Returns a String that represents the current Controller.</summary>
        /// <returns>A String that represents the current Controller.</returns>
        public override string ToString()
        {
            IStubObserver observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                // Like the other members, this binds to the base ToString, so replaying
                // the recorded call runs the real implementation.
                FakesDelegates.Func<string> d = new FakesDelegates.Func<string>(base.ToString);
                observer.Enter(typeof(Component), d);
            }

            FakesDelegates.Func<string> handler = ToString01;
            if (handler != null)
            {
                return handler();
            }
            if (___callBase)
            {
                return base.ToString();
            }
            return ((IStub) this).InstanceBehavior.Result<StubAggregatedActionsController, string>(this, "ToString");
        }
    }
}
