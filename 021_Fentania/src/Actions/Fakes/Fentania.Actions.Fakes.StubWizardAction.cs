/*
 * Stubs WizardAction for tests: the class derives from it and sends each overridden member along
 * one fixed chain, first reporting the call to the instance observer when one resolves, then
 * running the matching public delegate field if assigned, then the WizardAction base member if
 * CallBase is true, and finally asking InstanceBehavior by member name. Site passes through
 * AttachBackingFieldToSite before that chain, which can bind SiteGet and SiteSetISite to a single
 * stored value supplied by the behavior. The three private fields are the only per-instance state
 * and are read afresh on each call, so a test may change CallBase, the behavior or the observer
 * between calls.
 */
namespace Fentania.Actions.Fakes {
    
    
    /// <summary>Stub type of Fentania.Actions.WizardAction </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Actions.WizardAction))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of WizardAction")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubWizardAction : global::Fentania.Actions.WizardAction, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Actions.WizardAction>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub {
        /// <summary>Sets the stub of ActionBase.AssignInfo(IModelAction info)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelAction> AssignInfoIModelAction;
        
        /// <summary>Sets the stub of Component.get_CanRaiseEvents()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> CanRaiseEventsGet;
        
        /// <summary>Sets the stub of Component.Dispose(bool disposing)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> DisposeBoolean;
        
        /// <summary>Sets the stub of Component.GetService(Type service)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object> GetServiceType;
        
        /// <summary>Sets the stub of WizardAction.GetTotalToolTip()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetTotalToolTip01;
        
        /// <summary>Sets the stub of ActionBase.GetTotalToolTip(string message)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> GetTotalToolTipString;
        
        /// <summary>Sets the stub of WizardAction.LogActionInfo()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action LogActionInfo01;
        
        /// <summary>Sets the stub of ActionBase.NotifyAboutCurrentAspectChanged()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action NotifyAboutCurrentAspectChanged01;
        
        /// <summary>Sets the stub of WizardAction.OnActivated()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnActivated01;
        
        /// <summary>Sets the stub of ActionBase.OnChanged(ActionChangedEventArgs e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ActionChangedEventArgs> OnChangedActionChangedEventArgs;
        
        /// <summary>Sets the stub of ActionBase.OnCustomGetFormattedConfirmationMessage(CustomGetFormattedConfirmationMessageEventArgs
        /// e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.CustomGetFormattedConfirmationMessageEventArgs> OnCustomGetFormattedConfirmationMessageCustomGetFormattedConfirmationMessageEventArgs;
        
        /// <summary>Sets the stub of ActionBase.OnCustomGetTotalTooltip(CustomGetTotalTooltipEventArgs
        /// e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.CustomGetTotalTooltipEventArgs> OnCustomGetTotalTooltipCustomGetTotalTooltipEventArgs;
        
        /// <summary>Sets the stub of WizardAction.OnDeactivated()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnDeactivated01;
        
        /// <summary>Sets the stub of ActionBase.OnExecuteCanceled(ActionBaseEventArgs e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ActionBaseEventArgs> OnExecuteCanceledActionBaseEventArgs;
        
        /// <summary>Sets the stub of ActionBase.OnExecuteCompleted(ActionBaseEventArgs e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ActionBaseEventArgs> OnExecuteCompletedActionBaseEventArgs;
        
        /// <summary>Sets the stub of ActionBase.OnExecuted(ActionBaseEventArgs e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ActionBaseEventArgs> OnExecutedActionBaseEventArgs;
        
        /// <summary>Sets the stub of ActionBase.OnExecuting(CancelEventArgs e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.CancelEventArgs> OnExecutingCancelEventArgs;
        
        /// <summary>Sets the stub of ActionBase.OnHandleException(Exception exception)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Exception> OnHandleExceptionException;
        
        /// <summary>Sets the stub of ActionBase.OnProcessCreatedView(ActionBaseEventArgs e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ActionBaseEventArgs> OnProcessCreatedViewActionBaseEventArgs;
        
        /// <summary>Sets the stub of ActionBase.RaiseExecute(ActionBaseEventArgs e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ActionBaseEventArgs> RaiseExecuteActionBaseEventArgs;
        
        /// <summary>Sets the stub of ActionBase.ReleaseLockedEvents()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ReleaseLockedEvents01;
        
        /// <summary>Sets the stub of Component.get_Site()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite> SiteGet;
        
        /// <summary>Sets the stub of Component.set_Site(ISite value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite> SiteSetISite;
        
        /// <summary>Sets the stub of Object.ToString()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString01;
        
        /// <summary>
        /// False until CallBase is set, so an override with no assigned delegate falls to
        /// InstanceBehavior, not to WizardAction. While true it also keeps AttachBackingFieldToSite
        /// from binding a stored Site value.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Null unless the InstanceBehavior setter writes it; the getter passes it to
        /// StubBehaviors.GetValueOrCurrent, which decides what a null here stands for.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Passed through StubObservers.GetValueOrCurrent on each read; a null result makes every
        /// override skip the notification step.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>Initializes a new instance of the Fentania.Actions.Fakes.StubWizardAction type</summary>
        public StubWizardAction() {
            // Reaches the parameterless WizardAction constructor implicitly; InitializeStub then
            // does nothing, so every delegate field is null and CallBase false.
            this.InitializeStub();
        }
        
        /// <summary>Initializes a new instance of the Fentania.Actions.Fakes.StubWizardAction type</summary>
        public StubWizardAction(global::System.ComponentModel.IContainer container) : 
                base(container) {
            // The container goes to the base constructor unchanged and no stub setup follows.
            this.InitializeStub();
        }
        
        /// <summary>Initializes a new instance of the Fentania.Actions.Fakes.StubWizardAction type</summary>
        public StubWizardAction(global::DevExpress.ExpressApp.Controller owner, string id, global::DevExpress.Persistent.Base.PredefinedCategory category) : 
                base(owner, id, category) {
            // Owner, id and predefined category reach the base as given; the stub itself
            // initializes nothing.
            this.InitializeStub();
        }
        
        /// <summary>Initializes a new instance of the Fentania.Actions.Fakes.StubWizardAction type</summary>
        public StubWizardAction(global::DevExpress.ExpressApp.Controller owner, string id, string category) : 
                base(owner, id, category) {
            // Same as the PredefinedCategory overload except for the base constructor it selects.
            this.InitializeStub();
        }
        
        /// <summary>
        /// Called first by both Site accessors, and public, so a test can force the attach before
        /// touching Site.
        /// </summary>
        public void AttachBackingFieldToSite() {
            // Taken via IStub so that an unset per-instance behavior still resolves to the current
            // one.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            global::System.ComponentModel.ISite value;
            // The && chain short-circuits, so the behavior is consulted only when SiteGet and
            // SiteSetISite are both null and CallBase is false; if the behavior then declines, no
            // holder is made and Site keeps the plain dispatch chain.
            if ((((((this.SiteGet == null) 
                        && (this.SiteSetISite == null)) 
                        && (this.___callBase == false)) 
                        && behavior.TryGetValue<global::System.ComponentModel.ISite>(this, out value)) 
                        == true)) {
                // One holder backs both accessors. Worked case: CallBase false, no Site delegates,
                // behavior supplies site A; reading Site builds the holder with A and returns A,
                // assigning site C stores C, and reading again returns C rather than A.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.ComponentModel.ISite> holder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.ComponentModel.ISite>(value);
                // After this assignment SiteGet is no longer null, so further calls skip the
                // attach and a value stored through the setter survives until a test replaces
                // these delegates.
                this.SiteGet = holder.GetGetter();
                // Paired with the getter above, so writes and reads share one stored value.
                this.SiteSetISite = holder.GetSetter();
            }
        }
        
        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
        public bool CallBase {
            get {
                // Checked only after the delegate field, so an assigned delegate still overrides a
                // true CallBase.
                return this.___callBase;
            }
            set {
                this.___callBase = value;
            }
        }
        
        protected override bool CanRaiseEvents {
            get {
                // Notification comes before dispatch, so the observer sees every call whichever of
                // delegate, base or behavior answers it.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer1 != null)) {
                    // The observer receives a delegate bound to the Component.CanRaiseEvents
                    // getter; true selects the getter, the false passed for the Site setter
                    // selects a setter.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> observerHandler11 = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::System.ComponentModel.Component), "CanRaiseEvents", true, typeof(bool))));
                    observer1.Enter(typeof(global::System.ComponentModel.Component), observerHandler11);
                }
                // Held in a local so the null check and the invocation use the same delegate even
                // if the field changes between them.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> handler = this.CanRaiseEventsGet;
                if ((handler != null)) {
                    return handler();
                }
                if ((this.___callBase == true)) {
                    // Only when no CanRaiseEventsGet is assigned; returns what the inherited
                    // member gives.
                    return base.CanRaiseEvents;
                }
                // Final fallback, named get_CanRaiseEvents; the result, or an exception, depends
                // on the behavior resolved above.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Actions.Fakes.StubWizardAction, bool>(this, "get_CanRaiseEvents");
            }
        }
        
        protected override void Dispose(bool disposing) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer1 != null)) {
                // The observer gets a delegate bound to this override itself, plus the disposing
                // argument.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> observerHandler18 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>(this.Dispose);
                observer1.Enter(typeof(global::DevExpress.ExpressApp.Actions.ActionBase), observerHandler18, disposing);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> handler = this.DisposeBoolean;
            if ((handler != null)) {
                // With DisposeBoolean assigned, the call ends here and the base disposal is not
                // reached through this override.
                handler(disposing);
                return;
            }
            if ((this.___callBase == true)) {
                // The base disposal runs from this override only when CallBase is true and no
                // delegate is assigned.
                base.Dispose(disposing);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Actions.Fakes.StubWizardAction>(this, "Dispose");
        }
        
        protected override object GetService(global::System.Type service) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer1 != null)) {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object> observerHandler19 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object>(this.GetService);
                observer1.Enter(typeof(global::System.ComponentModel.Component), observerHandler19, service);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object> handler = this.GetServiceType;
            if ((handler != null)) {
                // The Type argument reaches the delegate as passed, so a delegate can branch on
                // which service is asked for.
                return handler(service);
            }
            if ((this.___callBase == true)) {
                return base.GetService(service);
            }
            // Keyed by the name GetService alone; the requested type is not passed to the
            // behavior.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Actions.Fakes.StubWizardAction, object>(this, "GetService");
        }
        
        /// <summary>
        /// No body; every constructor calls it after its base constructor, so anything added here
        /// would run at the end of construction.
        /// </summary>
        private void InitializeStub() {
        }
        
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior {
            get {
                // An unassigned field defers to StubBehaviors.GetValueOrCurrent, resolved again on
                // every read rather than fixed at construction.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                // Writing null restores the current-default lookup.
                this.___instanceBehavior = value;
            }
        }
        
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver {
            get {
                // Read anew by each override, so a newly assigned observer sees the very next
                // call.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
        
        /// <summary>Gets or sets the System.ComponentModel.ISite</summary>
        /// <returns>The value of System.ComponentModel.ISite</returns>
        public override global::System.ComponentModel.ISite Site {
            get {
                // Done first so an attached holder getter is already in SiteGet when the dispatch
                // below reads it.
                this.AttachBackingFieldToSite();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer1 != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite> observerHandler21 = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite>), this, typeof(global::System.ComponentModel.Component), "Site", true, typeof(global::System.ComponentModel.ISite))));
                    observer1.Enter(typeof(global::System.ComponentModel.Component), observerHandler21);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite> handler = this.SiteGet;
                if ((handler != null)) {
                    // Invokes either a delegate the test assigned or the holder getter set by the
                    // attach step.
                    return handler();
                }
                if ((this.___callBase == true)) {
                    return base.Site;
                }
                // Reached only when no delegate is set, CallBase is false and the attach step
                // found no value to store.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Actions.Fakes.StubWizardAction, global::System.ComponentModel.ISite>(this, "get_Site");
            }
            set {
                // Attaching here as well lets a first write go into the holder rather than into
                // the behavior's void result, provided the behavior supplied a value.
                this.AttachBackingFieldToSite();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer1 != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite> observerHandler20 = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite>), this, typeof(global::System.ComponentModel.Component), "Site", false, typeof(global::System.ComponentModel.ISite))));
                    observer1.Enter(typeof(global::System.ComponentModel.Component), observerHandler20, value);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite> handler = this.SiteSetISite;
                if ((handler != null)) {
                    // An assigned SiteSetISite, the holder setter included, consumes the value and
                    // returns, leaving base.Site unchanged.
                    handler(value);
                    return;
                }
                if ((this.___callBase == true)) {
                    base.Site = value;
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Actions.Fakes.StubWizardAction>(this, "set_Site");
            }
        }
        
        public override string ToString() {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer1 != null)) {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> observerHandler22 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>(this.ToString);
                // Reported to the observer under ActionBase, whereas the property overrides and
                // GetService report under Component.
                observer1.Enter(typeof(global::DevExpress.ExpressApp.Actions.ActionBase), observerHandler22);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> handler = this.ToString01;
            if ((handler != null)) {
                return handler();
            }
            if ((this.___callBase == true)) {
                // Only with CallBase set and no ToString01 does the base class produce the text.
                return base.ToString();
            }
            // Otherwise the behavior supplies it, so formatting the stub as a string also goes
            // through the behavior.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Actions.Fakes.StubWizardAction, string>(this, "ToString");
        }
    }
}
