namespace Fentania.Actions.Fakes
{
    using System;
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Linq;
    using System.Xml.Serialization;

    /// <summary>
    /// Type StubAggregatedAction is a stub of <see cref="global::Fentania.Actions.AggregatedAction" />.
    /// </summary>
    [DebuggerDisplay("Stub of AggregatedAction")]
    [DebuggerNonUserCode]
    [StubClass(typeof(global::Fentania.Actions.AggregatedAction))]
    public class StubAggregatedAction : global::Fentania.Actions.AggregatedAction, IStub<global::Fentania.Actions.AggregatedAction>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// Initializes a new instance of type StubAggregatedAction.
        /// </summary>
        public StubAggregatedAction()
        {
            this.InitializeStub();
        }

        /// <summary>
        /// Initializes a new instance of type StubAggregatedAction.
        /// </summary>
        public StubAggregatedAction(System.ComponentModel.IContainer container)
            : base(container)
        {
            this.InitializeStub();
        }

        /// <summary>
        /// Initializes a new instance of type StubAggregatedAction.
        /// </summary>
        public StubAggregatedAction(DevExpress.ExpressApp.Controller owner, string id, string category)
            : base(owner, id, category)
        {
            this.InitializeStub();
        }

        /// <summary>
        /// Initializes a new instance of type StubAggregatedAction.
        /// </summary>
        public StubAggregatedAction(DevExpress.ExpressApp.Controller owner, string id, DevExpress.Persistent.Base.PredefinedCategory category)
            : base(owner, id, category)
        {
            this.InitializeStub();
        }

        /// <summary>
        /// Initializes the stub.
        /// </summary>
        private void InitializeStub()
        {
        }

        /// <summary>
        /// Gets or sets a value indicating whether the stub should call the
        /// base implementation of all virtual methods.
        /// </summary>
        public bool CallBase { get; set; }

        /// <summary>
        /// Gets or sets the observer for all instances of this type.
        /// </summary>
        public IStubObserver InstanceObserver
        {
            get { return StubObservers.GetValueOrCurrent(___instanceObserver); }

            set { ___instanceObserver = value; }
        }
        private IStubObserver ___instanceObserver;

        /// <summary>
        /// Gets or sets the behaviour which controls how the instance of stub
        /// type should behave when a function, which isn't stubbed in this
        /// instance, is executed.
        /// </summary>
        /// <value>
        /// The values of the public <see cref="StubBehaviors"/> class contains
        /// possible values for setting the behaviour of the current stub
        /// instance. The default behaviour is obtained from
        /// <see cref="StubBehaviors.Current"/>.
        /// </value>
        public IStubBehavior InstanceBehavior
        {
            get { return StubBehaviors.GetValueOrCurrent(___instanceBehavior); }

            set { ___instanceBehavior = value; }
        }
        private IStubBehavior ___instanceBehavior;

        /// <summary>
        /// Sets the stub of Component.GetService(Type service)
        /// </summary>
        protected override object GetService(Type service)
        {
            // The observer is told about the call first, before the delegate, the base or the
            // behavior runs. It therefore records every call, including calls the delegate
            // answers.
            var hook = this.InstanceObserver;
            if (hook != null)
            {
                var callback = (FakesDelegates.Func<Type, object>)this.GetService;
                hook.Enter(typeof(System.ComponentModel.Component), callback, service);
            }

            // The order is: an assigned delegate wins, then the base implementation if CallBase is
            // set, else InstanceBehavior decides.
            if (GetServiceType != null)
            {
                return GetServiceType(service);
            }

            if (this.CallBase)
            {
                return base.GetService(service);
            }
            else
            {
                // The string names the member, so the behavior can tell which unstubbed call it is
                // handling.
                return this.InstanceBehavior.Result<StubAggregatedAction, object>(this, "GetService");
            }
        }

        /// <summary>
        /// Sets the stub of Component.GetService(Type service)
        /// </summary>
        public FakesDelegates.Func<global::System.Type, object> GetServiceType;

        /// <summary>
        /// Sets the stub of Component.Dispose(Boolean disposing)
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            var hook = this.InstanceObserver;
            if (hook != null)
            {
                var callback = (FakesDelegates.Action<bool>)this.Dispose;
                hook.Enter(typeof(global::Fentania.Actions.AggregatedAction), callback, disposing);
            }

            if (DisposeBoolean != null)
            {
                DisposeBoolean(disposing);
                // Returning here keeps the base Dispose from also running when a delegate handles
                // the call.
                return;
            }

            if (this.CallBase)
            {
                base.Dispose(disposing);
            }
            else
            {
                // The behavior decides the outcome when neither a delegate nor CallBase applies.
                // Base Dispose does not run on this path.
                this.InstanceBehavior.VoidResult<StubAggregatedAction>(this, "Dispose");
            }
        }

        /// <summary>
        /// Sets the stub of Component.Dispose(Boolean disposing)
        /// </summary>
        public FakesDelegates.Action<bool> DisposeBoolean;

        /// <summary>
        /// Sets the stub of Component.CanRaiseEvents()
        /// </summary>
        protected override Boolean CanRaiseEvents
        {
            get
            {
                var hook = this.InstanceObserver;
                if (hook != null)
                {
                    // A property getter cannot be cast to a delegate directly, so BindProperty
                    // builds one that the observer can receive.
                    var callback = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(System.ComponentModel.Component), "CanRaiseEvents", true, typeof(bool));

                    hook.Enter(typeof(System.ComponentModel.Component), callback);
                }

                if (CanRaiseEventsGet != null)
                {
                    // The delegate takes precedence over CallBase, so with both set the base value
                    // is never read.
                    return CanRaiseEventsGet();
                }

                if (this.CallBase)
                {
                    return base.CanRaiseEvents;
                }
                else
                {
                    return this.InstanceBehavior.Result<StubAggregatedAction, bool>(this, "get_CanRaiseEvents");
                }
            }
        }

        public FakesDelegates.Func<bool> CanRaiseEventsGet;

        /// <summary>
        /// Attaches delegates to emulate <see cref="global::Fentania.Actions.AggregatedAction.Site"/>
        /// as a property with a backing field.
        /// </summary>
        public void AttachBackingFieldToSite()
        {
            var behavior = this.InstanceBehavior;
            ISite backingField;
            // A backing field is attached only when neither Site delegate is set, CallBase is off,
            // and the behavior supplies a value. After the first attach SiteGet is non-null, so
            // later calls leave the delegates unchanged.
            if (SiteGet == null && SiteSetISite == null
                && !this.CallBase && behavior.TryGetValue<ISite>(this, out backingField))
            {
                // The getter and setter share one holder, so a value set through Site is returned
                // by the next get, like a field.
                var proxy = new StubValueHolder<ISite>(backingField);
                SiteGet = proxy.GetGetter();
                SiteSetISite = proxy.GetSetter();
            }
        }

        /// <summary>
        /// Gets or sets the stub of [getter]Component.Site()
        /// </summary>
        public override ISite Site
        {
            get
            {
                // The backing field is attached before the delegate checks, so a first access
                // already uses the holder instead of falling through to the behavior.
                this.AttachBackingFieldToSite();

                var hook = this.InstanceObserver;
                if (hook != null)
                {
                    var callback = (FakesDelegates.Func<ISite>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<ISite>), this, typeof(System.ComponentModel.Component), "Site", true, typeof(ISite));

                    hook.Enter(typeof(System.ComponentModel.Component), callback);
                }

                if (SiteGet != null)
                {
                    return SiteGet();
                }

                if (this.CallBase)
                {
                    return base.Site;
                }
                else
                {
                    return this.InstanceBehavior.Result<StubAggregatedAction, ISite>(this, "get_Site");
                }
            }
            set
            {
                // The setter also attaches first, so a set before any get is stored and returned
                // by the next get.
                this.AttachBackingFieldToSite();

                var hook = this.InstanceObserver;
                if (hook != null)
                {
                    // false selects the setter of Site, where true in the getter selects the
                    // getter.
                    var callback = (FakesDelegates.Action<ISite>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<ISite>), this, typeof(System.ComponentModel.Component), "Site", false, typeof(ISite));

                    hook.Enter(typeof(System.ComponentModel.Component), callback, value);
                }

                if (SiteSetISite != null)
                {
                    SiteSetISite(value);
                    // Returning here keeps base.Site from being assigned when a delegate handles
                    // the set.
                    return;
                }

                if (this.CallBase)
                {
                    base.Site = value;
                }
                else
                {
                    this.InstanceBehavior.VoidResult<StubAggregatedAction>(this, "set_Site");
                }
            }
        }

        /// <summary>
        /// Sets the stub of Component.set_Site(ISite value)
        /// </summary>
        public FakesDelegates.Action<global::System.ComponentModel.ISite> SiteSetISite;

        /// <summary>
        /// Sets the stub of Component.get_Site()
        /// </summary>
        public FakesDelegates.Func<global::System.ComponentModel.ISite> SiteGet;

        /// <summary>
        /// Sets the stub of Action.AssignInfo(IModelAction info)
        /// </summary>
        public FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelAction> AssignInfoIModelAction;

        /// <summary>
        /// Sets the stub of Action.OnCustomGetFormattedConfirmationMessage(CustomGetFormattedConfirmationMessageEventArgs e)
        /// </summary>
        public FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.CustomGetFormattedConfirmationMessageEventArgs> OnCustomGetFormattedConfirmationMessageCustomGetFormattedConfirmationMessageEventArgs;

        /// <summary>
        /// Sets the stub of ActionBase.ToString()
        /// </summary>
        public override global::System.String ToString()
        {
            var hook = this.InstanceObserver;
            if (hook != null)
            {
                var callback = (FakesDelegates.Func<String>)this.ToString;
                hook.Enter(typeof(DevExpress.ExpressApp.Actions.ActionBase), callback);
            }

            if (ToString01 != null)
            {
                return ToString01();
            }

            if (this.CallBase)
            {
                return base.ToString();
            }
            else
            {
                return this.InstanceBehavior.Result<StubAggregatedAction, String>(this, "ToString");
            }
        }

        /// <summary>
        /// Sets the stub of ActionBase.ToString()
        /// </summary>
        public FakesDelegates.Func<string> ToString01;

        /// <summary>
        /// Sets the stub of ActionBase.GetTotalToolTip(String resourceKey)
        /// </summary>
        public FakesDelegates.Func<global::System.String, string> GetTotalToolTipString;

        /// <summary>
        /// Sets the stub of ActionBase.OnHandleException(Exception e)
        /// </summary>
        public FakesDelegates.Action<global::System.Exception> OnHandleExceptionException;

        /// <summary>
        /// Sets the stub of ActionBase.OnChanged(ActionChangedEventArgs e)
        /// </summary>
        public FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ActionChangedEventArgs> OnChangedActionChangedEventArgs;

        /// <summary>
        /// Sets the stub of ActionBase.RaiseExecute(ActionBaseEventArgs e)
        /// </summary>
        public FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ActionBaseEventArgs> RaiseExecuteActionBaseEventArgs;

        /// <summary>
        /// Sets the stub of ActionBase.OnExecuteCompleted(ActionBaseEventArgs e)
        /// </summary>
        public FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ActionBaseEventArgs> OnExecuteCompletedActionBaseEventArgs;

        /// <summary>
        /// Sets the stub of ActionBase.OnExecuted(ActionBaseEventArgs e)
        /// </summary>
        public FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ActionBaseEventArgs> OnExecutedActionBaseEventArgs;

        /// <summary>
        /// Sets the stub of ActionBase.OnExecuteCanceled(ActionBaseEventArgs e)
        /// </summary>
        public FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ActionBaseEventArgs> OnExecuteCanceledActionBaseEventArgs;

        /// <summary>
        /// Sets the stub of ActionBase.OnExecuting(CancelEventArgs cancelArgs)
        /// </summary>
        public FakesDelegates.Action<global::System.ComponentModel.CancelEventArgs> OnExecutingCancelEventArgs;

        /// <summary>
        /// Sets the stub of ActionBase.OnCustomGetTotalTooltip(CustomGetTotalTooltipEventArgs e)
        /// </summary>
        public FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.CustomGetTotalTooltipEventArgs> OnCustomGetTotalTooltipCustomGetTotalTooltipEventArgs;

        /// <summary>
        /// Sets the stub of ActionBase.GetTotalToolTip()
        /// </summary>
        public FakesDelegates.Func<string> GetTotalToolTip01;

        /// <summary>
        /// Sets the stub of ActionBase.OnProcessCreatedView(ActionBaseEventArgs e)
        /// </summary>
        public FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ActionBaseEventArgs> OnProcessCreatedViewActionBaseEventArgs;

        /// <summary>
        /// Sets the stub of ActionBase.OnBehaviorChanged(ChoiceActionBehaviorChangedEventArgs e)
        /// </summary>
        public FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ChoiceActionBehaviorChangedEventArgs> OnBehaviorChangedChoiceActionBehaviorChangedEventArgs;

        /// <summary>
        /// Sets the stub of ActionBase.NotifyAboutCurrentAspectChanged()
        /// </summary>
        public FakesDelegates.Action NotifyAboutCurrentAspectChanged01;

        /// <summary>
        /// Sets the stub of ActionBase.OnActivated()
        /// </summary>
        public FakesDelegates.Action OnActivated01;

        /// <summary>
        /// Sets the stub of ActionBase.OnDeactivated()
        /// </summary>
        public FakesDelegates.Action OnDeactivated01;

        /// <summary>
        /// Sets the stub of ActionBase.ReleaseLockedEvents()
        /// </summary>
        public FakesDelegates.Action ReleaseLockedEvents01;

        /// <summary>
        /// Sets the stub of ActionBase.LogActionInfo()
        /// </summary>
        public FakesDelegates.Action LogActionInfo01;

        /// <summary>
        /// Sets the stub of AggregatedAction.OnItemsChanged(ChoiceActionItem item, ChoiceActionItemChangesType changesType)
        /// </summary>
        public FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ChoiceActionItem, global::DevExpress.ExpressApp.Actions.ChoiceActionItemChangesType> OnItemsChangedChoiceActionItemChoiceActionItemChangesType;
    }
}
