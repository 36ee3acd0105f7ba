using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;

namespace Fentania.Actions.Fakes
{
    /// <summary>Stub type of Fentania.Actions.CheckAction</summary>
    [StubClass(typeof(CheckAction))]
    [DebuggerDisplay("Stub of CheckAction")]
    [DebuggerNonUserCode]
    public class StubCheckAction : global::Fentania.Actions.CheckAction, IStub<CheckAction>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>Sets the stub of CheckAction.AssignInfo(IModelAction model)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<IModelAction> AssignInfoIModelAction;

        /// <summary>Sets the stub of ActionBase.CanRaiseEvents.get</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> CanRaiseEventsGet;

        /// <summary>Sets the stub of ActionBase.Dispose(Boolean disposing)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> DisposeBoolean;

        /// <summary>Sets the stub of Component.GetService(Type service)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Type, object> GetServiceType;

        /// <summary>Sets the stub of CheckAction.GetTotalToolTip()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetTotalToolTip01;

        /// <summary>Sets the stub of CheckAction.GetTotalToolTip(string toolTip)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> GetTotalToolTipString;

        /// <summary>Sets the stub of CheckAction.LogActionInfo()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action LogActionInfo01;

        /// <summary>Sets the stub of ActionBase.NotifyAboutCurrentAspectChanged()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action NotifyAboutCurrentAspectChanged01;

        /// <summary>Sets the stub of ActionBase.OnActivated()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnActivated01;

        /// <summary>Sets the stub of ActionBase.OnChanged(ActionChangedEventArgs args)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ActionChangedEventArgs> OnChangedActionChangedEventArgs;

        /// <summary>Sets the stub of ActionBase.OnCustomGetFormattedConfirmationMessage(CustomGetFormattedConfirmationMessageEventArgs e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CustomGetFormattedConfirmationMessageEventArgs> OnCustomGetFormattedConfirmationMessageCustomGetFormattedConfirmationMessageEventArgs;

        /// <summary>Sets the stub of ActionBase.OnCustomGetTotalTooltip(CustomGetTotalTooltipEventArgs e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CustomGetTotalTooltipEventArgs> OnCustomGetTotalTooltipCustomGetTotalTooltipEventArgs;

        /// <summary>Sets the stub of ActionBase.OnDeactivated()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnDeactivated01;

        /// <summary>Sets the stub of ActionBase.OnExecuteCanceled(ActionBaseEventArgs e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ActionBaseEventArgs> OnExecuteCanceledActionBaseEventArgs;

        /// <summary>Sets the stub of ActionBase.OnExecuteCompleted(ActionBaseEventArgs e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ActionBaseEventArgs> OnExecuteCompletedActionBaseEventArgs;

        /// <summary>Sets the stub of ActionBase.OnExecuted(ActionBaseEventArgs e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ActionBaseEventArgs> OnExecutedActionBaseEventArgs;

        /// <summary>Sets the stub of ActionBase.OnExecuting(CancelEventArgs e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CancelEventArgs> OnExecutingCancelEventArgs;

        /// <summary>Sets the stub of ActionBase.OnHandleException(Exception e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Exception> OnHandleExceptionException;

        /// <summary>Sets the stub of ActionBase.OnProcessCreatedView(ActionBaseEventArgs e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ActionBaseEventArgs> OnProcessCreatedViewActionBaseEventArgs;

        /// <summary>Sets the stub of ActionBase.RaiseExecute(ActionBaseEventArgs args)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ActionBaseEventArgs> RaiseExecuteActionBaseEventArgs;

        /// <summary>Sets the stub of Component.ReleaseLockedEvents()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ReleaseLockedEvents01;

        /// <summary>Sets the stub of Component.Site.get()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ISite> SiteGet;

        /// <summary>Sets the stub of Component.Site.set(ISite value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ISite> SiteSetISite;

        /// <summary>Sets the stub of ActionBase.ToString()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString01;

        /// <summary>
        /// Same meaning as in the controller stub: delegate first, then base when true, then the
        /// instance behavior.
        /// </summary>
        private bool ___callBase;

        /// <summary>
        /// Left null until assigned; readers fall back to the current global behavior.
        /// </summary>
        private IStubBehavior ___instanceBehavior;

        /// <summary>
        /// Left null until assigned; readers fall back to the current global observer.
        /// </summary>
        private IStubObserver ___instanceObserver;

        /// <summary>Initializes a new instance</summary>
        public StubCheckAction() : base()
        {
            // Every constructor runs the base constructor first, so stub dispatch is not in effect
            // for virtual calls the base makes during construction unless delegates were already
            // set, which they cannot be yet.
            InitializeStub();
        }

        /// <summary>Initializes a new instance</summary>
        public StubCheckAction(IContainer container) : base(container)
        {
            // The container overload lets the base add the action to a component container as it
            // is built.
            InitializeStub();
        }

        /// <summary>Initializes a new instance</summary>
        public StubCheckAction(Controller owner, string id, PredefinedCategory category) : base(owner, id, category)
        {
            // Passes owner, id and category straight through, so the action is registered with the
            // owner exactly as a real CheckAction would be.
            InitializeStub();
        }

        /// <summary>Initializes a new instance</summary>
        public StubCheckAction(Controller owner, string id, string category) : base(owner, id, category)
        {
            // Same as the predefined-category overload but with the category given as a string.
            InitializeStub();
        }

        /// <summary>Attaches delegates to emulate <see cref="StubCheckAction.Site"/> with the appropriate backing field</summary>
        public void AttachBackingFieldToSite()
        {
            IStubBehavior stubBehavior = ((IStub) (this)).InstanceBehavior;
            ISite value;
            // Skipped when CallBase is set, so the real Component Site storage is used instead of
            // a holder.
            if ((SiteGet == null) && (SiteSetISite == null) && (!___callBase) && stubBehavior.TryGetValue(this, out value))
            {
                // The holder starts from the value the behavior supplies, so the first get returns
                // that value until something is set.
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
                IStubObserver observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    // The recorded delegate reads the base property, giving observers the real
                    // value rather than the stubbed one.
                    FakesDelegates.Func<bool> d = (FakesDelegates.Func<bool>) StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(Component), "CanRaiseEvents", true, typeof(bool));
                    observer.Enter(typeof(Component), d);
                }

                FakesDelegates.Func<bool> handler = CanRaiseEventsGet;
                if (handler != null)
                {
                    return handler();
                }
                if (___callBase)
                {
                    // Falls back to the base rule for whether events may fire when no delegate is
                    // set.
                    return base.CanRaiseEvents;
                }
                // With a default-value behavior this yields false, which stops the component from
                // raising its events.
                return ((IStub) this).InstanceBehavior.Result<StubCheckAction, bool>(this, "get_CanRaiseEvents");
            }
        }

        /// <summary>Releases unmanaged and - optionally - managed resources</summary>
        /// <param name="disposing"><see langword="true" /> to release both managed and unmanaged resources; <see langword="false" /> to release only unmanaged resources</param>
        protected override void Dispose(bool disposing)
        {
            IStubObserver observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Action<bool> d = new FakesDelegates.Action<bool>(base.Dispose);
                // Recorded under ActionBase, the type that declares this Dispose override, so
                // observers can tell it apart from Component members.
                observer.Enter(typeof(ActionBase), d, disposing);
            }

            FakesDelegates.Action<bool> handler = DisposeBoolean;
            if (handler != null)
            {
                // Setting this delegate suppresses the real disposal entirely.
                handler(disposing);
            }
            else if (___callBase)
            {
                // Calling the base keeps the action's own cleanup along with Component disposal.
                base.Dispose(disposing);
            }
            else
            {
                ((IStub) this).InstanceBehavior.VoidResult<StubCheckAction>(this, "Dispose");
            }
        }

        /// <summary>Gets the <see cref="Fentania.Actions.CheckAction"/> that implements the given service</summary>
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
                // A handler lets a test supply services to the action without a site or container.
                return handler(service);
            }
            if (___callBase)
            {
                return base.GetService(service);
            }
            // The name passed must equal the method name so name-keyed behaviors can match it.
            return ((IStub) this).InstanceBehavior.Result<StubCheckAction, object>(this, "GetService");
        }

        private void InitializeStub()
        {
        }

        /// <summary>Gets or sets a corresponding instance behavior object</summary>
        public IStubBehavior InstanceBehavior
        {
            get
            {
                // Allows one stub to use a stricter behavior than the global default, for example
                // one that throws on any unset member.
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
                // Assigning an observer here records calls on this stub alone.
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
                // Must run before the handler is read, because it may just have set SiteGet.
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
                    // The holder getter, when attached, answers here and skips the base and
                    // behavior paths.
                    return handler();
                }
                if (___callBase)
                {
                    return base.Site;
                }
                return ((IStub) this).InstanceBehavior.Result<StubCheckAction, ISite>(this, "get_Site");
            }
            set
            {
                // Attaching before the handler check means the first set under a value behavior is
                // stored in the holder, not sent to the behavior.
                AttachBackingFieldToSite();
                IStubObserver observer = ((IStubObservable) this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Action<ISite> d = (FakesDelegates.Action<ISite>) StubRuntime.BindProperty(typeof(FakesDelegates.Action<ISite>), this, typeof(Component), "Site", false, typeof(ISite));
                    observer.Enter(typeof(Component), d, value);
                }

                FakesDelegates.Action<ISite> handler = SiteSetISite;
                if (handler != null)
                {
                    // A set delegate swallows the value; the base site is left unchanged.
                    handler(value);
                }
                else if (___callBase)
                {
                    base.Site = value;
                }
                else
                {
                    ((IStub) this).InstanceBehavior.VoidResult<StubCheckAction>(this, "set_Site");
                }
            }
        }

        /// <summary>Returns a String that represents the action id.</summary>
        /// <returns>A String that contains the class name as well as the action id.</returns>
        public override string ToString()
        {
            IStubObserver observer = ((IStubObservable) this).InstanceObserver;
            if (observer != null)
            {
                // Bound to this stub's ToString, so replay follows the same delegate, base,
                // behavior order.
                FakesDelegates.Func<string> d = new FakesDelegates.Func<string>(this.ToString);
                observer.Enter(typeof(ActionBase), d);
            }

            FakesDelegates.Func<string> handler = ToString01;
            if (handler != null)
            {
                return handler();
            }
            if (___callBase)
            {
                // The base result contains the class name and action id.
                return base.ToString();
            }
            // Without CallBase or a delegate, the string comes from the behavior, which may return
            // null.
            return ((IStub) this).InstanceBehavior.Result<StubCheckAction, string>(this, "ToString");
        }
    }
}
