/*
 * Stubs FentaniaActionUrl for tests by deriving from it and sending each overridden member along
 * one fixed chain. The instance observer, when one resolves, is told of the call first; then the
 * matching public delegate field supplies the result if it is assigned; otherwise CallBase true
 * forwards to the base member; otherwise InstanceBehavior answers by member name. Site adds one
 * step ahead of that chain, AttachBackingFieldToSite, which can turn SiteGet and SiteSetISite into
 * a getter and setter over one shared stored value. CallBase, the behavior and the observer are
 * read afresh on every call, so a test may change them between calls.
 */
namespace Fentania.Actions.Fakes {
    
    
    /// <summary>Stub type of Fentania.Actions.FentaniaActionUrl </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Actions.FentaniaActionUrl))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of FentaniaActionUrl")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubFentaniaActionUrl : global::Fentania.Actions.FentaniaActionUrl, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Actions.FentaniaActionUrl>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub {
        /// <summary>Sets the stub of ActionBase.AssignInfo(IModelAction info)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelAction> AssignInfoIModelAction;
        
        /// <summary>Sets the stub of Component.get_CanRaiseEvents()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> CanRaiseEventsGet;
        
        /// <summary>Sets the stub of Component.Dispose(bool disposing)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> DisposeBoolean;
        
        /// <summary>Sets the stub of Component.GetService(Type service)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object> GetServiceType;
        
        /// <summary>Sets the stub of FentaniaActionUrl.GetTotalToolTip()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetTotalToolTip01;
        
        /// <summary>Sets the stub of ActionBase.GetTotalToolTip(string message)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> GetTotalToolTipString;
        
        /// <summary>Sets the stub of FentaniaActionUrl.LogActionInfo()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action LogActionInfo01;
        
        /// <summary>Sets the stub of ActionBase.NotifyAboutCurrentAspectChanged()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action NotifyAboutCurrentAspectChanged01;
        
        /// <summary>Sets the stub of FentaniaActionUrl.OnActivated()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnActivated01;
        
        /// <summary>Sets the stub of ActionBase.OnChanged(ActionChangedEventArgs e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ActionChangedEventArgs> OnChangedActionChangedEventArgs;
        
        /// <summary>Sets the stub of ActionUrl.OnChanged(ActionUrlChangedEventArgs e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ActionUrlChangedEventArgs> OnChangedActionUrlChangedEventArgs;
        
        /// <summary>Sets the stub of ActionBase.OnCustomGetFormattedConfirmationMessage(CustomGetFormattedConfirmationMessageEventArgs
        /// e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.CustomGetFormattedConfirmationMessageEventArgs> OnCustomGetFormattedConfirmationMessageCustomGetFormattedConfirmationMessageEventArgs;
        
        /// <summary>Sets the stub of ActionBase.OnCustomGetTotalTooltip(CustomGetTotalTooltipEventArgs
        /// e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.CustomGetTotalTooltipEventArgs> OnCustomGetTotalTooltipCustomGetTotalTooltipEventArgs;
        
        /// <summary>Sets the stub of FentaniaActionUrl.OnDeactivated()</summary>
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
        /// Backs CallBase and starts false, so with no delegate assigned every override here ends
        /// at InstanceBehavior instead of the FentaniaActionUrl code. A true value also stops
        /// AttachBackingFieldToSite from attaching a stored Site value.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Stays null until the InstanceBehavior setter assigns it; while null, the getter hands
        /// back whatever StubBehaviors.GetValueOrCurrent resolves for a null argument.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Resolved through StubObservers.GetValueOrCurrent in the same way; whenever that yields
        /// null, every override skips its observer step and goes straight to dispatch.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>Initializes a new instance of the Fentania.Actions.Fakes.StubFentaniaActionUrl type</summary>
        public StubFentaniaActionUrl(global::System.ComponentModel.IContainer container) : 
                base(container) {
            // InitializeStub has an empty body, so construction is the base constructor alone: all
            // delegate fields start null, CallBase false, and both instance fields null.
            this.InitializeStub();
        }
        
        /// <summary>Initializes a new instance of the Fentania.Actions.Fakes.StubFentaniaActionUrl type</summary>
        public StubFentaniaActionUrl(global::DevExpress.ExpressApp.Controller owner, string id, string category) : 
                base(owner, id, category) {
            // The owner, id and string category pass to the base unchanged; the stub adds no setup
            // of its own.
            this.InitializeStub();
        }
        
        /// <summary>Initializes a new instance of the Fentania.Actions.Fakes.StubFentaniaActionUrl type</summary>
        public StubFentaniaActionUrl(global::DevExpress.ExpressApp.Controller owner, string id, global::DevExpress.Persistent.Base.PredefinedCategory category) : 
                base(owner, id, category) {
            // Differs from the string-category overload only in which base constructor it reaches.
            this.InitializeStub();
        }
        
        /// <summary>
        /// Public so a test can trigger it directly, but the Site getter and setter also call it at
        /// the start of each access, so it runs before any Site dispatch.
        /// </summary>
        public void AttachBackingFieldToSite() {
            // Read through the IStub interface rather than the field, so an unassigned instance
            // behavior still resolves to the current default.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            global::System.ComponentModel.ISite value;
            // Evaluated left to right with short-circuiting, so TryGetValue is asked only when
            // neither Site delegate is assigned and CallBase is false; a test that assigned either
            // delegate or set CallBase keeps full control of Site, and nothing is attached when
            // the behavior offers no value.
            if ((((((this.SiteGet == null) 
                        && (this.SiteSetISite == null)) 
                        && (this.___callBase == false)) 
                        && behavior.TryGetValue<global::System.ComponentModel.ISite>(this, out value)) 
                        == true)) {
                // Seeds one shared holder with the behavior's value. Example: no delegates,
                // CallBase false, behavior yields site A; the first Site read builds this holder
                // with A and returns A, a later Site = B writes B into it, and the next read
                // returns B.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.ComponentModel.ISite> holder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.ComponentModel.ISite>(value);
                // Once SiteGet is non-null the first condition fails on later calls, so while
                // these fields stay assigned the holder is not rebuilt and a value written through
                // the setter is not replaced.
                this.SiteGet = holder.GetGetter();
                // The setter writes into the same holder the getter reads, which gives Site its
                // round-trip behavior.
                this.SiteSetISite = holder.GetSetter();
            }
        }
        
        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
        public bool CallBase {
            get {
                // Read after the delegate field in every override, so an assigned delegate wins
                // even when this is true.
                return this.___callBase;
            }
            set {
                this.___callBase = value;
            }
        }
        
        protected override bool CanRaiseEvents {
            get {
                // The observer is told of the call before any result is chosen, so it records the
                // access even when a delegate or the base ends up supplying the value.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer1 != null)) {
                    // BindProperty builds a delegate over the Component.CanRaiseEvents getter to
                    // hand to the observer; the true argument picks the getter, as the false in
                    // the Site setter picks the setter.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> observerHandler23 = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::System.ComponentModel.Component), "CanRaiseEvents", true, typeof(bool))));
                    observer1.Enter(typeof(global::System.ComponentModel.Component), observerHandler23);
                }
                // Copied to a local before the null test, so the delegate checked is the one
                // invoked even if the field is reassigned in between.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> handler = this.CanRaiseEventsGet;
                if ((handler != null)) {
                    return handler();
                }
                if ((this.___callBase == true)) {
                    // Reached only with no CanRaiseEventsGet delegate; returns the inherited
                    // implementation's value.
                    return base.CanRaiseEvents;
                }
                // Last resort, keyed by the member name get_CanRaiseEvents; what comes back, or
                // whether it throws, depends on the behavior in effect.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Actions.Fakes.StubFentaniaActionUrl, bool>(this, "get_CanRaiseEvents");
            }
        }
        
        protected override void Dispose(bool disposing) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer1 != null)) {
                // Unlike the property overrides, the observer here gets a delegate bound straight
                // to this method, along with the disposing flag.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> observerHandler30 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>(this.Dispose);
                observer1.Enter(typeof(global::DevExpress.ExpressApp.Actions.ActionBase), observerHandler30, disposing);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> handler = this.DisposeBoolean;
            if ((handler != null)) {
                // An assigned DisposeBoolean takes the call and returns, so this path then runs no
                // base disposal.
                handler(disposing);
                return;
            }
            if ((this.___callBase == true)) {
                // Only with CallBase true does this override reach the base disposal logic.
                base.Dispose(disposing);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Actions.Fakes.StubFentaniaActionUrl>(this, "Dispose");
        }
        
        protected override object GetService(global::System.Type service) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer1 != null)) {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object> observerHandler31 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object>(this.GetService);
                observer1.Enter(typeof(global::System.ComponentModel.Component), observerHandler31, service);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object> handler = this.GetServiceType;
            if ((handler != null)) {
                // The requested Type goes to the delegate unchanged, so one delegate can answer
                // per service type, returning an object for one type and null for others.
                return handler(service);
            }
            if ((this.___callBase == true)) {
                return base.GetService(service);
            }
            // The behavior is keyed only by the name GetService and never sees the requested type,
            // so without a delegate or CallBase the answer cannot vary by service type through
            // this call.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Actions.Fakes.StubFentaniaActionUrl, object>(this, "GetService");
        }
        
        /// <summary>
        /// Empty; each constructor calls it after its base constructor returns, so setup placed
        /// here would run once the base object is built.
        /// </summary>
        private void InitializeStub() {
        }
        
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior {
            get {
                // A null field defers to StubBehaviors.GetValueOrCurrent, so a stub made without
                // setting this follows whatever behavior that call resolves at the time of each
                // read.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                // Assigning null returns the stub to the current-default lookup.
                this.___instanceBehavior = value;
            }
        }
        
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver {
            get {
                // Resolved on every read, so assigning an observer takes effect at the next
                // overridden call.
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
                // Runs before the observer and dispatch so that, when it attaches, the SiteGet
                // read below already finds the holder's getter.
                this.AttachBackingFieldToSite();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer1 != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite> observerHandler33 = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite>), this, typeof(global::System.ComponentModel.Component), "Site", true, typeof(global::System.ComponentModel.ISite))));
                    observer1.Enter(typeof(global::System.ComponentModel.Component), observerHandler33);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite> handler = this.SiteGet;
                if ((handler != null)) {
                    // Either a test-supplied delegate or the holder getter attached above.
                    return handler();
                }
                if ((this.___callBase == true)) {
                    return base.Site;
                }
                // Reached with no delegate and CallBase false, which after the attach step means
                // the behavior's TryGetValue offered no value.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Actions.Fakes.StubFentaniaActionUrl, global::System.ComponentModel.ISite>(this, "get_Site");
            }
            set {
                // Attaching on write too means a first Site assignment can land in the holder
                // instead of ending in the behavior's void result.
                this.AttachBackingFieldToSite();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer1 != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite> observerHandler32 = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite>), this, typeof(global::System.ComponentModel.Component), "Site", false, typeof(global::System.ComponentModel.ISite))));
                    observer1.Enter(typeof(global::System.ComponentModel.Component), observerHandler32, value);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite> handler = this.SiteSetISite;
                if ((handler != null)) {
                    // An assigned SiteSetISite, including the holder setter, takes the value and
                    // returns, so base.Site is left untouched.
                    handler(value);
                    return;
                }
                if ((this.___callBase == true)) {
                    base.Site = value;
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Actions.Fakes.StubFentaniaActionUrl>(this, "set_Site");
            }
        }
        
        public override string ToString() {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer1 = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer1 != null)) {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> observerHandler34 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>(this.ToString);
                // This call is reported to the observer under ActionBase, while CanRaiseEvents,
                // GetService and Site are reported under Component.
                observer1.Enter(typeof(global::DevExpress.ExpressApp.Actions.ActionBase), observerHandler34);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> handler = this.ToString01;
            if ((handler != null)) {
                return handler();
            }
            if ((this.___callBase == true)) {
                // Returns the base class's text only when CallBase is set and ToString01 is
                // unassigned.
                return base.ToString();
            }
            // Otherwise the behavior decides, so even string formatting of the stub goes through
            // it.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Actions.Fakes.StubFentaniaActionUrl, string>(this, "ToString");
        }
    }
}
