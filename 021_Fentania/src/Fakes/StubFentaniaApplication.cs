/*
 * A test double for FentaniaApplication, built on the Microsoft Fakes stub runtime. Each
 * overridden member follows the same order: it first tells the instance observer about the call,
 * if an observer is in effect. It then runs the public delegate field a test assigned for that
 * member, otherwise calls the base member when CallBase is true, and otherwise asks the instance
 * behavior for a result. The three properties with setters (IsCompatibilityChecked,
 * IsDelayedDetailViewDataLoadingEnabled and Site) first call an AttachBackingField method, which
 * can swap both of their delegates for a getter/setter pair over one StubValueHolder. The state
 * shared across members is ___callBase, the behavior and observer fields, and the map of generic
 * CreateController delegates; tests change these before or between calls, and each change applies
 * from the next call.
 */
using System;
using System.Collections.Generic;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System.Data;
using System.ComponentModel;
namespace Fentania.Fakes
{
    /// <summary>Stub type of Fentania.FentaniaApplication</summary>
    [StubClass(typeof(global::Fentania.FentaniaApplication))]
    [System.Diagnostics.DebuggerDisplay("Stub of FentaniaApplication")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubFentaniaApplication : global::Fentania.FentaniaApplication, IStub<global::Fentania.FentaniaApplication>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// Parameterless constructor; the base FentaniaApplication constructor runs before this
        /// body. If that base constructor calls any of the overridden members below, they run with
        /// every delegate null and CallBase false, so they fall through to the instance behavior.
        /// </summary>
        public StubFentaniaApplication()
        {
            // InitializeStub has an empty body, so after construction all delegate fields are
            // null, CallBase is false, and the behavior and observer fields are null until a test
            // assigns them.
            this.InitializeStub();
        }

        /// <summary>
        /// Gives IsCompatibilityChecked an auto-property-like store, but only when the test has set
        /// neither of its two delegates, CallBase is off, and the behavior reports a bool through
        /// TryGetValue. In every other case nothing changes. Once attached, both delegates are
        /// non-null, so later calls skip the block and keep using the same holder.
        /// </summary>
        public void AttachBackingFieldToIsCompatibilityChecked()
        {
            // Reads the behavior through the IStub interface, which reaches the public
            // InstanceBehavior property, so a null ___instanceBehavior resolves through
            // StubBehaviors.GetValueOrCurrent.
            IStubBehavior stubBehavior = ((IStub)this).InstanceBehavior;
            // Receives the seed value from TryGetValue; it is only used when that call returns
            // true.
            bool backingField;
            // The null and CallBase tests short-circuit, so TryGetValue is consulted only when
            // nothing else would answer. Setting just one of the two delegates is enough to block
            // attaching. A test that stubs only the getter therefore gets no holder, and a set
            // then falls to CallBase or to the behavior's VoidResult.
            if (this.IsCompatibilityCheckedGet == null && this.IsCompatibilityCheckedSetBoolean == null && !this.___callBase && stubBehavior.TryGetValue<bool>(this, out backingField))
            {
                // One holder, seeded with the behavior's value, backs both the getter and the
                // setter made next; sharing it is what makes a set visible to the following get.
                StubValueHolder<bool> valueHolder = new StubValueHolder<bool>(backingField);
                // Example: the behavior yields false, so the getter returns false until
                // IsCompatibilityChecked = true goes through the setter, after which it returns
                // true.
                this.IsCompatibilityCheckedGet = valueHolder.GetGetter();
                // Both delegates are assigned together here, so the "both null" test above stays
                // false from now on unless a test sets both back to null.
                this.IsCompatibilityCheckedSetBoolean = valueHolder.GetSetter();
            }
        }
        /// <summary>
        /// Same attach rule as for IsCompatibilityChecked, applied to
        /// IsDelayedDetailViewDataLoadingEnabled and its two delegates. It is called at the start
        /// of both accessors, so either a get or a set can trigger it.
        /// </summary>
        public void AttachBackingFieldToIsDelayedDetailViewDataLoadingEnabled()
        {
            // The behavior is looked up on each call, so swapping InstanceBehavior before the
            // first access changes which value seeds the holder. After attaching, this property no
            // longer consults the behavior.
            IStubBehavior stubBehavior = ((IStub)this).InstanceBehavior;
            // Local for the out argument; it keeps the bool's default until TryGetValue fills it.
            bool backingField;
            // While CallBase is true nothing is attached, so the accessors keep reaching the base
            // property rather than a local copy.
            if (this.IsDelayedDetailViewDataLoadingEnabledGet == null && this.IsDelayedDetailViewDataLoadingEnabledSetBoolean == null && !this.___callBase && stubBehavior.TryGetValue<bool>(this, out backingField))
            {
                // The holder is only ever created here. If a test later sets both delegates to
                // null, the next access builds a fresh holder, seeded again from the behavior, and
                // the old stored value is dropped.
                StubValueHolder<bool> valueHolder = new StubValueHolder<bool>(backingField);
                this.IsDelayedDetailViewDataLoadingEnabledGet = valueHolder.GetGetter();
                // The setter writes into the same holder the getter reads, so values round-trip
                // without touching the base class.
                this.IsDelayedDetailViewDataLoadingEnabledSetBoolean = valueHolder.GetSetter();
            }
        }
        /// <summary>
        /// Site variant of the attach rule. If the behavior supplies a null ISite and reports
        /// success, a holder is still created, so get returns null and set stores whatever site is
        /// passed.
        /// </summary>
        public void AttachBackingFieldToSite()
        {
            // Resolved the same way as in the other attach methods; the InstanceBehavior getter is
            // used even when the field is null.
            IStubBehavior stubBehavior = ((IStub)this).InstanceBehavior;
            global::System.ComponentModel.ISite backingField;
            // The ISite type argument asks the behavior for a value of the property's exact type;
            // a behavior with no value for this member leaves Site on its normal delegate,
            // CallBase and behavior path.
            if (this.SiteGet == null && this.SiteSetISite == null && !this.___callBase && stubBehavior.TryGetValue<global::System.ComponentModel.ISite>(this, out backingField))
            {
                // The holder is typed to ISite, so any site assigned later through the setter is
                // stored as is, without a copy or a check.
                StubValueHolder<global::System.ComponentModel.ISite> valueHolder = new StubValueHolder<global::System.ComponentModel.ISite>(backingField);
                this.SiteGet = valueHolder.GetGetter();
                // From here on, Site get and set both go through this holder until the test
                // replaces or clears the delegates.
                this.SiteSetISite = valueHolder.GetSetter();
            }
        }

        /// <summary>Gets or sets a value indicating whether the corresponding stub method should call its base method.</summary>
        public bool CallBase
        {
            // Read by every member after its delegate check, and by the attach methods, which
            // never attach a holder while this is true.
            get { return ___callBase; }
            // Changing this mid-test affects the next call only. A holder already attached keeps
            // serving its property even after CallBase is turned on, because the delegates are
            // checked before CallBase.
            set { ___callBase = value; }
        }

        /// <summary>
        /// Override of the Component.CanRaiseEvents getter, resolved in this order: observer, then
        /// CanRaiseEventsGet, then the base when CallBase is set, then the behavior under the name
        /// "get_CanRaiseEvents". It has no attach step, so a behavior cannot give it a stored
        /// value.
        /// </summary>
        protected override System.Boolean CanRaiseEvents
        {
            get
            {
                // The observer is read through IStubObservable, which reaches the InstanceObserver
                // property; with no instance observer set, StubObservers.GetValueOrCurrent decides
                // which one is used, if any.
                IStubObserver stubObserver = ((IStubObservable)this).InstanceObserver;
                // The notification is skipped when no observer is in effect, so tests without an
                // observer only pay this null check.
                if (stubObserver != null)
                {
                    // Builds a getter delegate for CanRaiseEvents as declared on Component; the
                    // true flag selects the getter. The observer thus receives a callable
                    // reference to the member being entered.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> anonymous10000 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::System.ComponentModel.Component), "CanRaiseEvents", true, typeof(bool));
                    // Enter runs before the delegate or the base, so the observer is told about
                    // the call even if a later step throws.
                    stubObserver.Enter((Type)typeof(global::System.ComponentModel.Component), anonymous10000);
                }

                // Fetched now, but only used when neither the delegate nor CallBase handles the
                // call.
                var stubBehavior = ((IStub)this).InstanceBehavior;
                // Copied to a local so the null test and the call use the same delegate, even if
                // the field is reassigned in between.
                var stub = this.CanRaiseEventsGet;
                if (stub != null)
                    return (bool)stub();

                // Only reached when CanRaiseEventsGet is null; a delegate that is set always wins
                // over CallBase.
                if (___callBase)
                    return (System.Boolean)base.CanRaiseEvents;

                // Last resort: the behavior produces the bool for the member named by this string,
                // and whatever it returns or throws is what the caller sees.
                return stubBehavior.Result<StubFentaniaApplication, bool>(this, "get_CanRaiseEvents");
            }
        }

        /// <summary>
        /// Registers a delegate for the generic CreateController&lt;ControllerType&gt; method. The
        /// constraint limits ControllerType to Controller subclasses with a public parameterless
        /// constructor, matching the type arguments that method can take.
        /// </summary>
        public void CreateControllerOf1<ControllerType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ControllerType> stub) where ControllerType : global::DevExpress.ExpressApp.Controller, new()
        {
            // Concat is given the existing map along with the new delegate, and its result is
            // written back, so registrations from earlier calls are carried into the stored map.
            ___createControllerOf1s = StubDelegateMap.Concat(___createControllerOf1s, stub);
        }

        /// <summary>
        /// Override of XafApplication.Dispose(bool). base.Dispose runs from here only when CallBase
        /// is true and no DisposeBoolean delegate is set. Otherwise the delegate or the behavior's
        /// VoidResult is all that happens.
        /// </summary>
        protected override void Dispose(System.Boolean disposing)
        {
            // The observer is notified before any disposal work starts, with the disposing flag as
            // the only argument.
            IStubObserver stubObserver = ((IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
            {
                // Unlike the property overrides, this wraps this.Dispose directly in an
                // Action<bool> instead of using BindProperty, so the delegate points at this
                // override.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> anonymous10001 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>(this.Dispose);
                // Reported under XafApplication rather than Component, together with the disposing
                // value the caller passed.
                stubObserver.Enter((Type)typeof(global::DevExpress.ExpressApp.XafApplication), anonymous10001, disposing);
            }

            // Resolved up front, but only consulted when neither DisposeBoolean nor CallBase takes
            // the call.
            var stubBehavior = ((IStub)this).InstanceBehavior;
            var stub = this.DisposeBoolean;
            if (stub != null)
            {
                // The delegate replaces the whole disposal, including base.Dispose, for either
                // value of disposing.
                stub(disposing);
                // Returning here keeps CallBase from also running base disposal after the
                // delegate.
                return;
            }

            if (___callBase)
            {
                // Passes the flag through unchanged, so base cleanup sees the same disposing value
                // the caller supplied.
                base.Dispose(disposing);
                // Ends the call so the behavior is not also asked after a real disposal.
                return;
            }

            // When no delegate or CallBase applies, the behavior decides. The name "Dispose" has
            // no get_/set_ prefix, unlike the accessor names passed elsewhere.
            stubBehavior.VoidResult<StubFentaniaApplication>(this, "Dispose");
        }

        /// <summary>
        /// Override of FentaniaApplication.GetDataStoreProviderCore. It returns the
        /// IXpoDataStoreProvider from GetDataStoreProviderCoreStringIDbConnection when that is set,
        /// the base result when CallBase is set, or else the behavior's result. connectionString
        /// and connection are forwarded unchanged to whichever step answers, nulls included.
        /// </summary>
        protected override global::DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider GetDataStoreProviderCore(System.String connectionString, global::System.Data.IDbConnection connection)
        {
            // As in every member, the observer check comes first, so even calls answered by the
            // delegate are observed.
            IStubObserver stubObserver = ((IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
            {
                // Wraps this override in a two-argument Func with the same signature, so the
                // observer can call back through the stub with both arguments.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::System.Data.IDbConnection, global::DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider> anonymous10002 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::System.Data.IDbConnection, global::DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider>(this.GetDataStoreProviderCore);
                // Reported under FentaniaApplication, while most members here report
                // XafApplication or Component. The two arguments follow in declaration order.
                stubObserver.Enter((Type)typeof(global::Fentania.FentaniaApplication), anonymous10002, connectionString, connection);
            }

            // Only needed for the final fallback below.
            var stubBehavior = ((IStub)this).InstanceBehavior;
            var stub = this.GetDataStoreProviderCoreStringIDbConnection;
            // The cast keeps the declared return type; a delegate returning null passes null
            // straight to the caller.
            if (stub != null)
                return (global::DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider)stub(connectionString, connection);

            // The base provider is created only when CallBase is set and no delegate is assigned.
            if (___callBase)
                return (global::DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider)base.GetDataStoreProviderCore(connectionString, connection);

            // With no delegate and CallBase off, the provider comes from the behavior, keyed by
            // the plain method name.
            return stubBehavior.Result<StubFentaniaApplication, global::DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider>(this, "GetDataStoreProviderCore");
        }

        /// <summary>
        /// Override of Component.GetService. It lets a test answer service lookups by Type through
        /// GetServiceType, or defer to Component's own lookup with CallBase.
        /// </summary>
        protected override System.Object GetService(System.Type service)
        {
            // The observer is read before anything else, matching the order used in every other
            // member.
            IStubObserver stubObserver = ((IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
            {
                // Wraps this override so the observer receives a Func<Type, object> for the
                // lookup.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, object> anonymous10003 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, object>(this.GetService);
                // Reported under Component, with the requested service Type as the argument.
                stubObserver.Enter((Type)typeof(global::System.ComponentModel.Component), anonymous10003, service);
            }

            // Used only if GetServiceType is null and CallBase is false.
            var stubBehavior = ((IStub)this).InstanceBehavior;
            var stub = this.GetServiceType;
            // Example: with GetServiceType = t => t == typeof(IServiceProvider) ? p : null, a
            // request for IServiceProvider returns p and every other type returns null.
            if (stub != null)
                return (object)stub(service);

            // base.GetService already returns object, so no cast is needed here, unlike the other
            // members.
            if (___callBase)
                return base.GetService(service);

            // Without a delegate or CallBase, the behavior supplies the object; it may be null or
            // an exception, depending on the behavior in effect.
            return stubBehavior.Result<StubFentaniaApplication, object>(this, "GetService");
        }

        /// <summary>Initializes the stub.</summary>
        private void InitializeStub()
        {
        }

        /// <summary>Gets or sets the instance behavior.</summary>
        public IStubBehavior InstanceBehavior
        {
            // Returns the instance field when set, otherwise whatever
            // StubBehaviors.GetValueOrCurrent resolves. Every member reads the behavior through
            // IStub, which reaches this property.
            get { return StubBehaviors.GetValueOrCurrent(___instanceBehavior); }
            // Assigning null makes later calls fall back to the behavior resolved by StubBehaviors
            // again.
            set { ___instanceBehavior = value; }
        }

        /// <summary>Gets or sets the instance observer.</summary>
        public IStubObserver InstanceObserver
        {
            // Returns the instance field when set, otherwise whatever
            // StubObservers.GetValueOrCurrent resolves; a null result means members skip their
            // Enter call.
            get { return StubObservers.GetValueOrCurrent(___instanceObserver); }
            // Takes effect on the next member call; calls already in progress keep the observer
            // they read.
            set { ___instanceObserver = value; }
        }

        /// <summary>
        /// Protected override of XafApplication.IsCompatibilityChecked with both accessors. Each
        /// accessor first tries to attach a holder, then notifies the observer, then uses its own
        /// delegate, CallBase or the behavior, in that order.
        /// </summary>
        protected override System.Boolean IsCompatibilityChecked
        {
            // The getter and setter each look only at their own delegate after attaching; the
            // other delegate matters only inside the attach test.
            get
            {
                // The attach step runs before the delegate check, so a behavior-provided value is
                // already in place for this very call, and the getter below returns the holder's
                // value.
                this.AttachBackingFieldToIsCompatibilityChecked();
                IStubObserver stubObserver = ((IStubObservable)this).InstanceObserver;
                // Observer notification comes after attaching, so an observer calling the bound
                // getter sees the attached holder.
                if (stubObserver != null)
                {
                    // The true flag asks BindProperty for the getter of
                    // XafApplication.IsCompatibilityChecked, typed as Func<bool>.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> anonymous10004 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::DevExpress.ExpressApp.XafApplication), "IsCompatibilityChecked", true, typeof(bool));
                    // Enter gets no extra arguments because a getter takes none.
                    stubObserver.Enter((Type)typeof(global::DevExpress.ExpressApp.XafApplication), anonymous10004);
                }

                var stubBehavior = ((IStub)this).InstanceBehavior;
                var stub = this.IsCompatibilityCheckedGet;
                // Non-null either because a test set it or because the attach step above installed
                // the holder's getter.
                if (stub != null)
                    return (bool)stub();

                // Only reached when no getter delegate exists; CallBase then reads the real base
                // property.
                if (___callBase)
                    return (System.Boolean)base.IsCompatibilityChecked;

                // Only reached when no holder was attached: TryGetValue returned false, or only
                // the setter delegate is set.
                return stubBehavior.Result<StubFentaniaApplication, bool>(this, "get_IsCompatibilityChecked");
            }
            // The setter mirrors the getter's steps, with VoidResult instead of Result at the end.
            set
            {
                // Setting also attaches first, so a set before any get stores into a holder seeded
                // from the behavior and overwrites that seed.
                this.AttachBackingFieldToIsCompatibilityChecked();
                IStubObserver stubObserver = ((IStubObservable)this).InstanceObserver;
                // The observer is told about the assignment before it is applied.
                if (stubObserver != null)
                {
                    // The false flag selects the setter, typed as Action<bool>.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> anonymous10005 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>)StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>), this, typeof(global::DevExpress.ExpressApp.XafApplication), "IsCompatibilityChecked", false, typeof(bool));
                    // The assigned value is passed to the observer as the call's argument.
                    stubObserver.Enter((Type)typeof(global::DevExpress.ExpressApp.XafApplication), anonymous10005, value);
                }

                var stubBehavior = ((IStub)this).InstanceBehavior;
                var stub = this.IsCompatibilityCheckedSetBoolean;
                // Non-null when a test set it or when the attach step installed the holder's
                // setter.
                if (stub != null)
                {
                    // The delegate receives the new value; the base setter is not called.
                    stub(value);
                    // Prevents CallBase from applying the same value a second time.
                    return;
                }

                if (___callBase)
                {
                    // The real base setter runs only under CallBase with no setter delegate.
                    base.IsCompatibilityChecked = value;
                    // Returns before the behavior's VoidResult.
                    return;
                }

                // The setter fallback uses VoidResult because there is no value to return; the
                // name carries the set_ prefix.
                stubBehavior.VoidResult<StubFentaniaApplication>(this, "set_IsCompatibilityChecked");
            }
        }

        /// <summary>
        /// Public override with the same four steps as IsCompatibilityChecked; being public, it
        /// routes calls from any caller through these delegates.
        /// </summary>
        public override System.Boolean IsDelayedDetailViewDataLoadingEnabled
        {
            // Same order as the other getters: attach, observe, delegate, CallBase, behavior.
            get
            {
                // Attaching here means the first read can already return the behavior's seed value
                // instead of calling the behavior's Result.
                this.AttachBackingFieldToIsDelayedDetailViewDataLoadingEnabled();
                IStubObserver stubObserver = ((IStubObservable)this).InstanceObserver;
                // Skipped entirely when no observer is in effect.
                if (stubObserver != null)
                {
                    // Binds the XafApplication getter of this property so the observer gets a
                    // callable Func<bool>.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> anonymous10006 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::DevExpress.ExpressApp.XafApplication), "IsDelayedDetailViewDataLoadingEnabled", true, typeof(bool));
                    // Reported under XafApplication.
                    stubObserver.Enter((Type)typeof(global::DevExpress.ExpressApp.XafApplication), anonymous10006);
                }

                var stubBehavior = ((IStub)this).InstanceBehavior;
                var stub = this.IsDelayedDetailViewDataLoadingEnabledGet;
                // Returns the test's value or, after attaching, the holder's current value.
                if (stub != null)
                    return (bool)stub();

                // Reached only when no getter delegate exists and CallBase is true.
                if (___callBase)
                    return (System.Boolean)base.IsDelayedDetailViewDataLoadingEnabled;

                // The behavior answers under the name "get_IsDelayedDetailViewDataLoadingEnabled".
                return stubBehavior.Result<StubFentaniaApplication, bool>(this, "get_IsDelayedDetailViewDataLoadingEnabled");
            }
            // The set path can create the holder too, so an assignment followed by a read
            // round-trips without CallBase.
            set
            {
                // Attaches before checking the setter delegate, so the holder's setter is used on
                // this same call.
                this.AttachBackingFieldToIsDelayedDetailViewDataLoadingEnabled();
                IStubObserver stubObserver = ((IStubObservable)this).InstanceObserver;
                // Observer notification precedes applying the value.
                if (stubObserver != null)
                {
                    // Binds the XafApplication setter (false flag) for the observer.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> anonymous10007 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>)StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>), this, typeof(global::DevExpress.ExpressApp.XafApplication), "IsDelayedDetailViewDataLoadingEnabled", false, typeof(bool));
                    // The observer receives the value being assigned.
                    stubObserver.Enter((Type)typeof(global::DevExpress.ExpressApp.XafApplication), anonymous10007, value);
                }

                var stubBehavior = ((IStub)this).InstanceBehavior;
                var stub = this.IsDelayedDetailViewDataLoadingEnabledSetBoolean;
                // The setter delegate is checked before CallBase, so a test value wins.
                if (stub != null)
                {
                    // Hands the new value to the test's delegate or to the holder.
                    stub(value);
                    // Stops here so neither the base setter nor the behavior also runs.
                    return;
                }

                if (___callBase)
                {
                    // Forwards the value to the real XafApplication setter.
                    base.IsDelayedDetailViewDataLoadingEnabled = value;
                    // Skips the behavior after the base has applied the value.
                    return;
                }

                // With no delegate, no holder and CallBase off, the behavior handles the
                // assignment.
                stubBehavior.VoidResult<StubFentaniaApplication>(this, "set_IsDelayedDetailViewDataLoadingEnabled");
            }
        }

        /// <summary>
        /// Getter-only override with no attach step, so the answer comes only from
        /// IsSharedModelGet, from the base under CallBase, or from the behavior.
        /// </summary>
        protected override System.Boolean IsSharedModel
        {
            // Observer, delegate, CallBase and behavior are tried in that order.
            get
            {
                // Same observer lookup as in every other member.
                IStubObserver stubObserver = ((IStubObservable)this).InstanceObserver;
                if (stubObserver != null)
                {
                    // Binds the XafApplication getter of IsSharedModel for the observer.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> anonymous10008 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::DevExpress.ExpressApp.XafApplication), "IsSharedModel", true, typeof(bool));
                    stubObserver.Enter((Type)typeof(global::DevExpress.ExpressApp.XafApplication), anonymous10008);
                }

                var stubBehavior = ((IStub)this).InstanceBehavior;
                var stub = this.IsSharedModelGet;
                // A test can fix the value, e.g. IsSharedModelGet = () => true makes every read
                // return true.
                if (stub != null)
                    return (bool)stub();

                // Reads the real base value only when CallBase is set and no delegate is assigned.
                if (___callBase)
                    return (System.Boolean)base.IsSharedModel;

                // The behavior supplies the bool when nothing else answers.
                return stubBehavior.Result<StubFentaniaApplication, bool>(this, "get_IsSharedModel");
            }
        }

        /// <summary>
        /// Public getter-only override of MainWindow; a null returned by MainWindowGet is passed on
        /// as a null Window.
        /// </summary>
        public override global::DevExpress.ExpressApp.Window MainWindow
        {
            // No attach step here, so a behavior cannot give MainWindow a stored value.
            get
            {
                // The observer is checked before the delegate, as in every member.
                IStubObserver stubObserver = ((IStubObservable)this).InstanceObserver;
                if (stubObserver != null)
                {
                    // Binds the XafApplication getter typed as Func<Window> for the observer.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Window> anonymous10009 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Window>)StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Window>), this, typeof(global::DevExpress.ExpressApp.XafApplication), "MainWindow", true, typeof(global::DevExpress.ExpressApp.Window));
                    // Reported under XafApplication.
                    stubObserver.Enter((Type)typeof(global::DevExpress.ExpressApp.XafApplication), anonymous10009);
                }

                var stubBehavior = ((IStub)this).InstanceBehavior;
                var stub = this.MainWindowGet;
                // The cast keeps the declared Window type for the delegate's result.
                if (stub != null)
                    return (global::DevExpress.ExpressApp.Window)stub();

                // Falls back to the real main window only under CallBase.
                if (___callBase)
                    return (global::DevExpress.ExpressApp.Window)base.MainWindow;

                // The behavior supplies the Window when neither a delegate nor CallBase applies.
                return stubBehavior.Result<StubFentaniaApplication, global::DevExpress.ExpressApp.Window>(this, "get_MainWindow");
            }
        }

        /// <summary>
        /// Override of Site with both accessors and an attach step, so a behavior that offers a
        /// value makes Site act as a stored ISite.
        /// </summary>
        public override global::System.ComponentModel.ISite Site
        {
            // The getter follows the same order as the bool getters: attach, observe, delegate,
            // CallBase, behavior.
            get
            {
                // Attaching first lets a behavior-seeded Site answer this first read.
                this.AttachBackingFieldToSite();
                IStubObserver stubObserver = ((IStubObservable)this).InstanceObserver;
                // Notification is skipped without an observer.
                if (stubObserver != null)
                {
                    // Binds the getter typed as Func<ISite>; the call passes XafApplication as the
                    // declaring type.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite> anonymous10011 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite>)StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite>), this, typeof(global::DevExpress.ExpressApp.XafApplication), "Site", true, typeof(global::System.ComponentModel.ISite));
                    // Reported under XafApplication.
                    stubObserver.Enter((Type)typeof(global::DevExpress.ExpressApp.XafApplication), anonymous10011);
                }

                var stubBehavior = ((IStub)this).InstanceBehavior;
                var stub = this.SiteGet;
                // Returns the test's site or the holder's current site, which may be null.
                if (stub != null)
                    return (global::System.ComponentModel.ISite)stub();

                // Reads the real base Site when CallBase is set and no delegate is assigned.
                if (___callBase)
                    return (global::System.ComponentModel.ISite)base.Site;

                // The behavior provides the ISite under the name "get_Site".
                return stubBehavior.Result<StubFentaniaApplication, global::System.ComponentModel.ISite>(this, "get_Site");
            }
            // The setter can attach too, so assigning a site first stores it in a new holder.
            set
            {
                // Attaching before the delegate check lets this same assignment land in the
                // holder.
                this.AttachBackingFieldToSite();
                IStubObserver stubObserver = ((IStubObservable)this).InstanceObserver;
                // The observer hears about the assignment before it is applied.
                if (stubObserver != null)
                {
                    // The false flag binds the setter typed as Action<ISite>.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite> anonymous10012 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite>)StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite>), this, typeof(global::DevExpress.ExpressApp.XafApplication), "Site", false, typeof(global::System.ComponentModel.ISite));
                    // The observer receives the site being assigned, which may be null.
                    stubObserver.Enter((Type)typeof(global::DevExpress.ExpressApp.XafApplication), anonymous10012, value);
                }

                var stubBehavior = ((IStub)this).InstanceBehavior;
                // The setter delegate takes priority over CallBase.
                var stub = this.SiteSetISite;
                if (stub != null)
                {
                    // Hands the site to the test's delegate or to the holder; the base Site is
                    // untouched.
                    stub(value);
                    // Prevents the base setter or the behavior from also running.
                    return;
                }

                if (___callBase)
                {
                    // Assigns through the real base setter only under CallBase.
                    base.Site = value;
                    // Returns before the behavior fallback.
                    return;
                }

                // The behavior handles the assignment when nothing else does.
                stubBehavior.VoidResult<StubFentaniaApplication>(this, "set_Site");
            }
        }

        /// <summary>
        /// Getter-only override of SupportMasterDetailMode with no attach step; its value comes
        /// from SupportMasterDetailModeGet, the base, or the behavior, in that order.
        /// </summary>
        protected override System.Boolean SupportMasterDetailMode
        {
            // Same resolution order as the other getters.
            get
            {
                // Same observer lookup as in every member.
                IStubObserver stubObserver = ((IStubObservable)this).InstanceObserver;
                if (stubObserver != null)
                {
                    // Binds the XafApplication getter of SupportMasterDetailMode for the observer.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> anonymous10013 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::DevExpress.ExpressApp.XafApplication), "SupportMasterDetailMode", true, typeof(bool));
                    // Enter passes no extra arguments because the getter takes none.
                    stubObserver.Enter((Type)typeof(global::DevExpress.ExpressApp.XafApplication), anonymous10013);
                }

                var stubBehavior = ((IStub)this).InstanceBehavior;
                var stub = this.SupportMasterDetailModeGet;
                // A test delegate fixes the answer for every read until it is cleared.
                if (stub != null)
                    return (bool)stub();

                // Reads the real base value under CallBase.
                if (___callBase)
                    return (System.Boolean)base.SupportMasterDetailMode;

                // The behavior supplies the bool when no delegate or CallBase applies.
                return stubBehavior.Result<StubFentaniaApplication, bool>(this, "get_SupportMasterDetailMode");
            }
        }

        /// <summary>
        /// Override of ToString, reported under Component. With neither ToString01 nor CallBase
        /// set, any string conversion of this object goes to the behavior. The DebuggerDisplay
        /// attribute on the class gives the debugger fixed text, so debugger windows do not depend
        /// on this method.
        /// </summary>
        public override System.String ToString()
        {
            // Checked first, so even ToString calls answered by the delegate are observed.
            IStubObserver stubObserver = ((IStubObservable)this).InstanceObserver;
            // Skipped when no observer is in effect.
            if (stubObserver != null)
            {
                // Wraps this override in a Func<string> for the observer, so a call through it
                // runs this same resolution order again.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> anonymous10014 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>(this.ToString);
                // Reported under Component with no arguments.
                stubObserver.Enter((Type)typeof(global::System.ComponentModel.Component), anonymous10014);
            }

            var stubBehavior = ((IStub)this).InstanceBehavior;
            var stub = this.ToString01;
            // ToString01 = () => "app" makes every call return "app".
            if (stub != null)
                return (string)stub();

            // Calls the real base ToString only under CallBase.
            if (___callBase)
                return (System.String)base.ToString();

            // The behavior supplies the string under the name "ToString" when nothing else
            // answers.
            return stubBehavior.Result<StubFentaniaApplication, string>(this, "ToString");
        }

        /// <summary>Sets the stub of XafApplication.ActivateResourceLocalizers(IModelApplication modelApplication)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelApplication> ActivateResourceLocalizersIModelApplication;
        /// <summary>Sets the stub of XafApplication.AskConfirmation(ConfirmationType confirmationType)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ConfirmationType, global::DevExpress.ExpressApp.ConfirmationResult> AskConfirmationConfirmationType;
        /// <summary>Sets the stub of XafApplication.CalculateFormattingCultureName(String requestedFormattingCultureName, String systemFormattingCultureName, String applicationFormattingCultureName)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string, string, string> CalculateFormattingCultureNameStringStringString;
        /// <summary>Sets the stub of XafApplication.CalculateLanguageName(String requestedLanguage, String applicationLanguage)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string, string> CalculateLanguageNameStringString;
        /// <summary>Sets the stub of XafApplication.CanLoadTypesInfo()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> CanLoadTypesInfo01;
        /// <summary>Sets the stub of Component.get_CanRaiseEvents()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> CanRaiseEventsGet;
        /// <summary>Sets the stub of XafApplication.CheckCompatibilityCore()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action CheckCompatibilityCore01;
        /// <summary>Sets the stub of FentaniaApplication.CreateApplicationModulesManager(ControllersManager controllersManager)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Core.ControllersManager, global::DevExpress.ExpressApp.ApplicationModulesManager> CreateApplicationModulesManagerControllersManager;
        /// <summary>Sets the stub of XafApplication.CreateCollectionSourceCore(IObjectSpace objectSpace, Type objectType, CollectionSourceDataAccessMode dataAccessMode, CollectionSourceMode mode)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.IObjectSpace, global::System.Type, global::DevExpress.ExpressApp.CollectionSourceDataAccessMode, global::DevExpress.ExpressApp.CollectionSourceMode, global::DevExpress.ExpressApp.CollectionSourceBase> CreateCollectionSourceCoreIObjectSpaceTypeCollectionSourceDataAccessModeCollectionSourceMode;
        /// <summary>Sets the stub of FentaniaApplication.CreateControllersCore(Type type)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, global::System.Collections.Generic.List<global::DevExpress.ExpressApp.Controller>> CreateControllersCoreType;
        /// <summary>Sets the stub of FentaniaApplication.CreateControllersCore(Type type, View view)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, global::DevExpress.ExpressApp.View, global::System.Collections.Generic.List<global::DevExpress.ExpressApp.Controller>> CreateControllersCoreTypeView;
        /// <summary>Sets the stub of FentaniaApplication.CreateControllersManager()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Core.ControllersManager> CreateControllersManager01;
        /// <summary>Sets the stub of FentaniaApplication.CreateControllers(Type type, Boolean isRoot, ICollection controllersToSkip)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, bool, global::System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Controller>, global::System.Collections.Generic.IList<global::DevExpress.ExpressApp.Controller>> CreateControllersTypeBooleanICollectionOfController;
        /// <summary>Sets the stub of FentaniaApplication.CreateControllers(Type type, Boolean isRoot, ICollection controllersToSkip, View view)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, bool, global::System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Controller>, global::DevExpress.ExpressApp.View, global::System.Collections.Generic.IList<global::DevExpress.ExpressApp.Controller>> CreateControllersTypeBooleanICollectionOfControllerView;
        /// <summary>Sets the stub of XafApplication.CreateDatabaseUpdater(IObjectSpaceProvider objectSpaceProvider)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.IObjectSpaceProvider, global::DevExpress.ExpressApp.Updating.DatabaseUpdaterBase> CreateDatabaseUpdaterIObjectSpaceProvider;
        /// <summary>Sets the stub of XafApplication.CreateDefaultObjectSpaceProvider(CreateCustomObjectSpaceProviderEventArgs args)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.CreateCustomObjectSpaceProviderEventArgs> CreateDefaultObjectSpaceProviderCreateCustomObjectSpaceProviderEventArgs;
        /// <summary>Sets the stub of XafApplication.CreateDefaultTemplate(TemplateContext context)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.TemplateContext, global::DevExpress.ExpressApp.Templates.IFrameTemplate> CreateDefaultTemplateTemplateContext;
        /// <summary>Sets the stub of XafApplication.CreateDeviceSpecificModelDifferenceStoreCore()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ModelDifferenceStore> CreateDeviceSpecificModelDifferenceStoreCore01;
        /// <summary>Sets the stub of XafApplication.CreateLayoutManagerCore(Boolean allowRestoreLayoutDifferences)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool, global::DevExpress.ExpressApp.Layout.LayoutManager> CreateLayoutManagerCoreBoolean;
        /// <summary>Sets the stub of XafApplication.CreateListEditorCore(IModelListView currentViewModel, CollectionSourceBase collectionSource)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelListView, global::DevExpress.ExpressApp.CollectionSourceBase, global::DevExpress.ExpressApp.Editors.ListEditor> CreateListEditorCoreIModelListViewCollectionSourceBase;
        /// <summary>Sets the stub of XafApplication.CreateLogonController()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.LogonController> CreateLogonController01;
        /// <summary>Sets the stub of XafApplication.CreateLogonParameterStoreCore()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Utils.SettingsStorage> CreateLogonParameterStoreCore01;
        /// <summary>Sets the stub of XafApplication.CreateLogonWindowControllers()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.List<global::DevExpress.ExpressApp.Controller>> CreateLogonWindowControllers01;
        /// <summary>Sets the stub of XafApplication.CreateLogonWindowObjectSpace(Object logonObject)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, global::DevExpress.ExpressApp.IObjectSpace> CreateLogonWindowObjectSpaceObject;
        /// <summary>Sets the stub of FentaniaApplication.CreateModelCacheManager(String fileName)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.ModelCacheManager> CreateModelCacheManagerString;
        /// <summary>Sets the stub of XafApplication.CreateModelDifferenceStoreCore()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ModelDifferenceStore> CreateModelDifferenceStoreCore01;
        /// <summary>Sets the stub of XafApplication.CreateModelManager(IEnumerable<Type> embeddedModelTypes)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Type>, global::DevExpress.ExpressApp.ApplicationModelManager> CreateModelManagerIEnumerableOfType;
        /// <summary>Sets the stub of XafApplication.CreateObjectSpaceCore(Type type)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, global::DevExpress.ExpressApp.IObjectSpace> CreateObjectSpaceCoreType;
        /// <summary>Sets the stub of XafApplication.CreatePopupWindowCore(TemplateContext context, ICollection controllers)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.TemplateContext, global::System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Controller>, global::DevExpress.ExpressApp.Window> CreatePopupWindowCoreTemplateContextICollectionOfController;
        /// <summary>Sets the stub of XafApplication.CreatePropertyCollectionSourceCore(IObjectSpace objectSpace, Type masterObjectType, Object masterObject, IMemberInfo memberInfo, CollectionSourceDataAccessMode dataAccessMode, CollectionSourceMode mode)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.IObjectSpace, global::System.Type, object, global::DevExpress.ExpressApp.DC.IMemberInfo, global::DevExpress.ExpressApp.CollectionSourceDataAccessMode, global::DevExpress.ExpressApp.CollectionSourceMode, global::DevExpress.ExpressApp.PropertyCollectionSource> CreatePropertyCollectionSourceCoreIObjectSpaceTypeObjectIMemberInfoCollectionSourceDataAccessModeCollectionSourceMode;
        /// <summary>Sets the stub of XafApplication.CreateShowViewStrategy()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ShowViewStrategyBase> CreateShowViewStrategy01;
        /// <summary>Sets the stub of XafApplication.CreateUserModelDifferenceStoreCore()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ModelDifferenceStore> CreateUserModelDifferenceStoreCore01;
        /// <summary>Sets the stub of XafApplication.CreateWindowCore(TemplateContext context, ICollection controllersToSkip, Boolean isMain, Boolean addSupportController)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.TemplateContext, global::System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Controller>, bool, bool, global::DevExpress.ExpressApp.Window> CreateWindowCoreTemplateContextICollectionOfControllerBooleanBoolean;
        /// <summary>Sets the stub of XafApplication.CustomizeTypesInfo()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action CustomizeTypesInfo01;
        /// <summary>Sets the stub of XafApplication.CustomizeUserDifferences(IList<IModelApplication> userDifferences)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Collections.Generic.IList<global::DevExpress.ExpressApp.Model.IModelApplication>> CustomizeUserDifferencesIListOfIModelApplication;
        /// <summary>Sets the stub of XafApplication.Dispose(Boolean disposing)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> DisposeBoolean;
        /// <summary>Sets the stub of XafApplication.DisposeCore()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action DisposeCore01;
        /// <summary>Sets the stub of XafApplication.ExitCore()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ExitCore01;
        /// <summary>Sets the stub of XafApplication.FindModelView(String id)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelView> FindModelViewString;
        /// <summary>Sets the stub of FentaniaApplication.GetDataStoreProviderCore(String connectionString, IDbConnection connection)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::System.Data.IDbConnection, global::DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider> GetDataStoreProviderCoreStringIDbConnection;
        /// <summary>Sets the stub of XafApplication.GetDcAssemblyFilePath()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetDcAssemblyFilePath01;
        /// <summary>Sets the stub of XafApplication.GetDefaultModuleTypes()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ModuleTypeList> GetDefaultModuleTypes01;
        /// <summary>Sets the stub of XafApplication.GetDiffDefaultName(String platformName)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> GetDiffDefaultNameString;
        /// <summary>Sets the stub of XafApplication.GetFileLocationPath(String applicationSpecificRelativeFileName)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> GetFileLocationPathString;
        /// <summary>Sets the stub of XafApplication.GetModelAssemblyFilePath()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetModelAssemblyFilePath01;
        /// <summary>Sets the stub of XafApplication.GetModelCacheFileLocationPath()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetModelCacheFileLocationPath01;
        /// <summary>Sets the stub of XafApplication.GetModulesVersionInfoFilePath()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetModulesVersionInfoFilePath01;
        /// <summary>Sets the stub of XafApplication.GetObjectSpaceToShowDetailViewFrom(Frame frame, Type objectType)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Frame, global::System.Type, global::DevExpress.ExpressApp.IObjectSpace> GetObjectSpaceToShowDetailViewFromFrameType;
        /// <summary>Sets the stub of XafApplication.GetObjectSpaceToShowDetailViewFrom(Frame frame, Type objectType, TargetWindow currentWindow)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Frame, global::System.Type, global::DevExpress.ExpressApp.TargetWindow, global::DevExpress.ExpressApp.IObjectSpace> GetObjectSpaceToShowDetailViewFromFrameTypeTargetWindow;
        /// <summary>Sets the stub of Component.GetService(Type service)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object> GetServiceType;
        /// <summary>Sets the stub of XafApplication.GetTemplateCustomizationModel(IFrameTemplate template)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Templates.IFrameTemplate, global::DevExpress.ExpressApp.Model.IModelTemplate> GetTemplateCustomizationModelIFrameTemplate;
        /// <summary>Sets the stub of XafApplication.GetTraceLogDirectory()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetTraceLogDirectory01;
        /// <summary>Sets the stub of XafApplication.GetUserCultureName()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetUserCultureName01;
        /// <summary>Sets the stub of XafApplication.GetUserFormattingCultureName()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetUserFormattingCultureName01;
        /// <summary>Sets the stub of XafApplication.InitializeCaptionHelper(IModelApplication model)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelApplication> InitializeCaptionHelperIModelApplication;
        /// <summary>Sets the stub of XafApplication.InitializeCurrentAspectProvider(ModelApplicationBase application)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase> InitializeCurrentAspectProviderModelApplicationBase;
        /// <summary>Sets the stub of XafApplication.InitializeSecuritySystem(ExpressApplicationSetupParameters setupParameters)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.ExpressApplicationSetupParameters> InitializeSecuritySystemExpressApplicationSetupParameters;
        /// <summary>Sets the stub of XafApplication.get_IsCompatibilityChecked()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsCompatibilityCheckedGet;
        /// <summary>Sets the stub of XafApplication.set_IsCompatibilityChecked(Boolean value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> IsCompatibilityCheckedSetBoolean;
        /// <summary>Sets the stub of XafApplication.get_IsDelayedDetailViewDataLoadingEnabled()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsDelayedDetailViewDataLoadingEnabledGet;
        /// <summary>Sets the stub of XafApplication.set_IsDelayedDetailViewDataLoadingEnabled(Boolean value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> IsDelayedDetailViewDataLoadingEnabledSetBoolean;
        /// <summary>Sets the stub of XafApplication.get_IsSharedModel()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsSharedModelGet;
        /// <summary>Sets the stub of XafApplication.LoadUserDifferences()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action LoadUserDifferences01;
        /// <summary>Sets the stub of XafApplication.LogOff()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action LogOff01;
        /// <summary>Sets the stub of XafApplication.LogonPopupWindowShowAction_Execute(PopupWindowShowActionExecuteEventArgs args)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.PopupWindowShowActionExecuteEventArgs> LogonPopupWindowShowActionExecuteEventArgs;
        /// <summary>Sets the stub of XafApplication.get_MainWindow()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Window> MainWindowGet;
        /// <summary>Sets the stub of XafApplication.OnAfterSetCulture()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnAfterSetCulture01;
        /// <summary>Sets the stub of XafApplication.OnCreateCustomObjectSpaceProvider(CreateCustomObjectSpaceProviderEventArgs args)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.CreateCustomObjectSpaceProviderEventArgs> OnCreateCustomObjectSpaceProviderCreateCustomObjectSpaceProviderEventArgs;
        /// <summary>Sets the stub of XafApplication.OnCreateCustomTemplate(String viewType)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Templates.IFrameTemplate> OnCreateCustomTemplateString;
        /// <summary>Sets the stub of XafApplication.OnCustomCheckCompatibility(CustomCheckCompatibilityEventArgs args)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.CustomCheckCompatibilityEventArgs> OnCustomCheckCompatibilityCustomCheckCompatibilityEventArgs;
        /// <summary>Sets the stub of XafApplication.OnCustomProcessShortcut(CustomProcessShortcutEventArgs args)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.CustomProcessShortcutEventArgs> OnCustomProcessShortcutCustomProcessShortcutEventArgs;
        /// <summary>Sets the stub of XafApplication.OnCustomizeFormattingCulture(CustomizeFormattingCultureEventArgs args)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.CustomizeFormattingCultureEventArgs> OnCustomizeFormattingCultureCustomizeFormattingCultureEventArgs;
        /// <summary>Sets the stub of XafApplication.OnCustomizeLanguage(CustomizeLanguageEventArgs args)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.CustomizeLanguageEventArgs> OnCustomizeLanguageCustomizeLanguageEventArgs;
        /// <summary>Sets the stub of XafApplication.OnCustomizeLanguages(IList<String> cachedLanguageNames)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Collections.Generic.IList<string>> OnCustomizeLanguagesIListOfString;
        /// <summary>Sets the stub of XafApplication.OnCustomizeTemplate(IFrameTemplate templateContent, String viewType)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Templates.IFrameTemplate, string> OnCustomizeTemplateIFrameTemplateString;
        /// <summary>Sets the stub of XafApplication.OnDashboardViewCreated(DashboardView dashboardView)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.DashboardView> OnDashboardViewCreatedDashboardView;
        /// <summary>Sets the stub of XafApplication.OnDashboardViewCreating(DashboardViewCreatingEventArgs args)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.DashboardViewCreatingEventArgs> OnDashboardViewCreatingDashboardViewCreatingEventArgs;
        /// <summary>Sets the stub of XafApplication.OnDatabaseVersionMismatch(DatabaseVersionMismatchEventArgs args)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.DatabaseVersionMismatchEventArgs> OnDatabaseVersionMismatchDatabaseVersionMismatchEventArgs;
        /// <summary>Sets the stub of XafApplication.OnDetailViewCreated(DetailView detailView)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.DetailView> OnDetailViewCreatedDetailView;
        /// <summary>Sets the stub of XafApplication.OnDetailViewCreating(DetailViewCreatingEventArgs args)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.DetailViewCreatingEventArgs> OnDetailViewCreatingDetailViewCreatingEventArgs;
        /// <summary>Sets the stub of XafApplication.OnHandleShortcutProcessingException(ViewShortcut viewShortcut, Exception e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ViewShortcut, System.Exception, bool> OnHandleShortcutProcessingExceptionViewShortcutException;
        /// <summary>Sets the stub of XafApplication.OnInitialized()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnInitialized01;
        /// <summary>Sets the stub of XafApplication.OnInitializing()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnInitializing01;
        /// <summary>Sets the stub of XafApplication.OnListViewCreated(ListView listView)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.ListView> OnListViewCreatedListView;
        /// <summary>Sets the stub of XafApplication.OnListViewCreating(ListViewCreatingEventArgs args)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.ListViewCreatingEventArgs> OnListViewCreatingListViewCreatingEventArgs;
        /// <summary>Sets the stub of XafApplication.OnLoggedOff()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnLoggedOff01;
        /// <summary>Sets the stub of XafApplication.OnLoggedOn(LogonEventArgs args)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.LogonEventArgs> OnLoggedOnLogonEventArgs;
        /// <summary>Sets the stub of XafApplication.OnLoggingOff(LoggingOffEventArgs args)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.LoggingOffEventArgs> OnLoggingOffLoggingOffEventArgs;
        /// <summary>Sets the stub of XafApplication.OnLoggingOn(LogonEventArgs args)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.LogonEventArgs> OnLoggingOnLogonEventArgs;
        /// <summary>Sets the stub of XafApplication.OnLogonFailed(Object context, Exception e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, System.Exception, bool> OnLogonFailedObjectException;
        /// <summary>Sets the stub of XafApplication.OnModelChanged()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnModelChanged01;
        /// <summary>Sets the stub of XafApplication.OnObjectSpaceCreated(IObjectSpace objectSpace)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.IObjectSpace> OnObjectSpaceCreatedIObjectSpace;
        /// <summary>Sets the stub of XafApplication.OnPopupWindowCreated(Window createdWindow)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Window> OnPopupWindowCreatedWindow;
        /// <summary>Sets the stub of XafApplication.OnPopupWindowCreating(TemplateContext context, ICollection controllers)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.TemplateContext, global::System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Controller>> OnPopupWindowCreatingTemplateContextICollectionOfController;
        /// <summary>Sets the stub of XafApplication.OnPropertyChanged(String propertyName)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> OnPropertyChangedString;
        /// <summary>Sets the stub of XafApplication.OnSettingUpExpressApplication(ExpressApplicationSetupParameters args)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.ExpressApplicationSetupParameters> OnSettingUpExpressApplicationSetupParameters;
        /// <summary>Sets the stub of XafApplication.OnSetupComplete()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnSetupComplete01;
        /// <summary>Sets the stub of XafApplication.OnSetupStarted()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnSetupStarted01;
        /// <summary>Sets the stub of XafApplication.OnShortcutProcessed(ViewShortcut viewShortcut, View targetView)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.ViewShortcut, global::DevExpress.ExpressApp.View> OnShortcutProcessedViewShortcutView;
        /// <summary>Sets the stub of XafApplication.OnShowViewStrategyChanged()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnShowViewStrategyChanged01;
        /// <summary>Sets the stub of XafApplication.OnStatusUpdating(String title, String statusMessage, String logMessage, Object[] args)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, string, string, object[]> OnStatusUpdatingStringStringStringObjectArray;
        /// <summary>Sets the stub of XafApplication.OnViewShowing(Frame frame, View view, Frame source)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Frame, global::DevExpress.ExpressApp.View, global::DevExpress.ExpressApp.Frame> OnViewShowingFrameViewFrame;
        /// <summary>Sets the stub of XafApplication.OnViewShown(Frame frame, Frame source)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Frame, global::DevExpress.ExpressApp.Frame> OnViewShownFrameFrame;
        /// <summary>Sets the stub of XafApplication.ReadLastLogonParametersCore(SettingsStorage storage, Object logonObject)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Utils.SettingsStorage, object> ReadLastLogonParametersCoreSettingsStorageObject;
        /// <summary>Sets the stub of XafApplication.SaveModelChanges()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action SaveModelChanges01;
        /// <summary>Sets the stub of XafApplication.SetFormattingCultureCore(String cultureName)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> SetFormattingCultureCoreString;
        /// <summary>Sets the stub of XafApplication.SetLanguageCore(String cultureName)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> SetLanguageCoreString;
        /// <summary>Sets the stub of XafApplication.ShowDetailViewFrom(Frame frame)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Frame, bool> ShowDetailViewFromFrame;
        /// <summary>Sets the stub of Component.get_Site()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite> SiteGet;
        /// <summary>Sets the stub of Component.set_Site(ISite value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite> SiteSetISite;
        /// <summary>Sets the stub of XafApplication.get_SupportMasterDetailMode()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> SupportMasterDetailModeGet;
        /// <summary>Sets the stub of Component.ToString()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString01;
        /// <summary>Sets the stub of XafApplication.UpdateStatus(String title, String statusMessage, String logMessage, Object[] args)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, string, string, object[]> UpdateStatusStringStringStringObjectArray;
        /// <summary>Sets the stub of XafApplication.UseNestedObjectSpace(Frame frame, TargetWindow currentWindow, Type actionSourceObjectType)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Frame, global::DevExpress.ExpressApp.TargetWindow, global::System.Type, bool> UseNestedObjectSpaceFrameTargetWindowType;
        /// <summary>Sets the stub of XafApplication.WriteLastLogonParametersCore(SettingsStorage storage, DetailView view, Object logonObject)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Utils.SettingsStorage, global::DevExpress.ExpressApp.DetailView, object> WriteLastLogonParametersCoreSettingsStorageDetailViewObject;

        /// <summary>Indicates whether stub members call their base members.</summary>
        private bool ___callBase;
        /// <summary>Holds the CreateController stubs.</summary>
        private StubDelegateMap ___createControllerOf1s;
        /// <summary>Gets or sets the instance behavior.</summary>
        private IStubBehavior ___instanceBehavior;
        /// <summary>Gets or sets the instance observer.</summary>
        private IStubObserver ___instanceObserver;
    }
}
