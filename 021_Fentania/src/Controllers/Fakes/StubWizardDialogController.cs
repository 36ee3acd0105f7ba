/*
 * Provides a test double for WizardDialogController in which each overridden member can be
 * redirected per instance through a public delegate field. Every override follows the same order:
 * report the call to the instance observer if one is present, then run the matching delegate if it
 * is set, then defer to the real base member when CallBase is true, and otherwise ask the instance
 * behavior for a result keyed by the member name. The Site property adds a step before this:
 * AttachBackingFieldToSite can give it a stored value from the behavior. The ___callBase,
 * ___instanceBehavior and ___instanceObserver fields hold the per-instance state that all
 * overrides read.
 */
namespace Fentania.Controllers.Fakes
{
    /// <summary>
    /// <see cref="Fentania.Controllers.WizardDialogController" />
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(global::Fentania.Controllers.WizardDialogController))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of WizardDialogController")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public class StubWizardDialogController : global::Fentania.Controllers.WizardDialogController, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Controllers.WizardDialogController>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>
        /// Resolution order for this getter is observer notification, then CanRaiseEventsGet, then
        /// base.CanRaiseEvents when CallBase is true, then the behavior result for
        /// "get_CanRaiseEvents"; an assigned delegate wins even when CallBase is true.
        /// </summary>
        protected override bool CanRaiseEvents
        {
            get
            {
                // Read through the IStubObservable interface, so the value comes from the
                // InstanceObserver property and its fallback rather than the raw
                // ___instanceObserver field.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)((object)(this))).InstanceObserver;
                if ((instanceObserver != null))
                {
                    // BindProperty yields a delegate over Component.CanRaiseEvents, the true
                    // argument picking the getter (the Site setter passes false), so the observer
                    // gets a callable handle for the member being entered.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> callbackAction = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::System.ComponentModel.Component), "CanRaiseEvents", true, typeof(bool))));
                    instanceObserver.Enter(typeof(global::System.ComponentModel.Component), ((global::System.Delegate)(callbackAction)));
                }
                // Copying the field into the local hh before the null test means the delegate
                // checked is the one invoked, even if the field is reassigned between the two
                // steps.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> hh = this.CanRaiseEventsGet;
                if ((hh != null))
                {
                    return hh();
                }
                // Only reached with no delegate assigned; with CallBase false the value instead
                // comes from the instance behavior below.
                if (this.___callBase)
                {
                    return base.CanRaiseEvents;
                }
                else
                {
                    // The behavior is looked up by the accessor name "get_CanRaiseEvents";
                    // whatever it returns or throws becomes the property's result.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Controllers.Fakes.StubWizardDialogController, bool>(this, "get_CanRaiseEvents");
                }
            }
        }

        /// <summary>
        /// Gives Site a stored value taken from the instance behavior, so that with no Site
        /// delegates and CallBase false, gets and sets act like a plain field. For example, if the
        /// behavior supplies site S, the first get installs a holder and returns S; setting T then
        /// stores T, and later gets return T. Because the holder's getter fills SiteGet, the
        /// condition fails on every later call, so the holder is installed at most once unless both
        /// delegates are cleared again.
        /// </summary>
        public void AttachBackingFieldToSite()
        {
            // Taken before the condition so TryGetValue runs on the same behavior the rest of the
            // stub would use.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior instanceBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)((object)(this))).InstanceBehavior;
            global::System.ComponentModel.ISite returnValue;
            // The && chain short-circuits, so TryGetValue is consulted only when neither Site
            // delegate is set and CallBase is false; a user-assigned delegate or base call is
            // never overwritten here.
            if ((((this.SiteGet == null) 
                        && (this.SiteSetISite == null)) 
                        && (this.___callBase == false)) 
                        && instanceBehavior.TryGetValue(this, out returnValue))
            {
                // One holder backs both delegates, so a value written through the setter is the
                // one the getter later returns.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.ComponentModel.ISite> stubValueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.ComponentModel.ISite>(returnValue);
                // Assigning the getter is what makes the guarding condition false on later calls.
                this.SiteGet = stubValueHolder.GetGetter();
                this.SiteSetISite = stubValueHolder.GetSetter();
            }
        }

        /// <summary>
        /// Public face of ___callBase; it decides, for every override here, whether an unstubbed
        /// call runs the real WizardDialogController or Component member or goes to the instance
        /// behavior.
        /// </summary>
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

        /// <summary>Sets the stub of Component.get_CanRaiseEvents()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> CanRaiseEventsGet;

        /// <summary>Sets the stub of Component.Dispose(Boolean disposing)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> DisposeBoolean;

        /// <summary>Sets the stub of Component.GetService(Type service)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object> GetServiceType;
        /// <summary>
        /// Unlike the other overrides, this one reports entry under WizardDialogController rather
        /// than Component, and passes the disposing flag to the observer as the call's argument.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)((object)(this))).InstanceObserver;
            if ((instanceObserver != null))
            {
                // The bound method group is this override itself, handed to the observer as the
                // delegate for the call being entered.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> callbackAction = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>)(this.Dispose));
                instanceObserver.Enter(typeof(global::Fentania.Controllers.WizardDialogController), ((global::System.Delegate)(callbackAction)), disposing);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> hh = this.DisposeBoolean;
            if ((hh != null))
            {
                // The delegate fully replaces disposal: the return right after it means
                // base.Dispose does not run even when CallBase is true.
                hh(disposing);
                return;
            }
            // With no DisposeBoolean delegate, CallBase true runs the real disposal chain;
            // otherwise VoidResult is asked under the name "Dispose" and any outcome it produces
            // ends the call.
            if (this.___callBase)
            {
                base.Dispose(disposing);
            }
            else
            {
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Controllers.Fakes.StubWizardDialogController>(this, "Dispose");
            }
        }

        /// <summary>
        /// Same dispatch order as the other overrides, with the requested service type forwarded to
        /// the observer, the GetServiceType delegate and base.GetService alike.
        /// </summary>
        protected override object GetService(global::System.Type service)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)((object)(this))).InstanceObserver;
            if ((instanceObserver != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object> callbackAction = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object>)(this.GetService));
                instanceObserver.Enter(typeof(global::System.ComponentModel.Component), ((global::System.Delegate)(callbackAction)), service);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object> hh = this.GetServiceType;
            if ((hh != null))
            {
                // The delegate's return is passed straight back, including null when it has no
                // service for the given type.
                return hh(service);
            }
            if (this.___callBase)
            {
                return base.GetService(service);
            }
            else
            {
                // Keyed by the plain method name "GetService", unlike property accessors, which
                // use "get_" and "set_" prefixes.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Controllers.Fakes.StubWizardDialogController, object>(this, "GetService");
            }
        }

        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action BeginUpdate01;

        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Window> OnWindowChangingWindow;

        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnFrameAssigned01;

        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnWindowTemplateChanged01;

        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action WindowViewChanged01;

        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action WindowViewChanging01;

        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.View> SubscribeToViewEventsView;

        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.View> UnsubscribeFromViewEventsView;

        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, global::System.ComponentModel.CancelEventArgs> OnViewQueryCanCloseObjectCancelEventArgs;

        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, global::System.EventArgs> OnViewClosingObjectEventArgs;

        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, global::System.EventArgs> OnViewClosedObjectEventArgs;

        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs> AcceptSimpleActionExecuteEventArgs;

        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs> CancelSimpleActionExecuteEventArgs;

        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnAfterConstruction01;

        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication, global::DevExpress.ExpressApp.Controller> CloneIModelApplication;

        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.DC.ITypesInfo> CustomizeTypesInfoITypesInfo;

        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnActivated01;

        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnDeactivated01;

        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action EndUpdate01;

        /// <summary>Sets the stub of Component.ToString()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString01;

        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action UpdateActionState01;

        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ActionBase> UpdateActionActivityActionBase;

        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Actions.SimpleAction> CreateAcceptAction01;

        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Actions.SimpleAction> CreateCancelAction01;

        /// <summary>Sets the stub of Component.get_Site()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite> SiteGet;

        /// <summary>Sets the stub of Component.set_Site(ISite value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite> SiteSetISite;

        /// <summary>
        /// Both accessors first run AttachBackingFieldToSite, so a value supplied by the behavior
        /// can turn into the SiteGet and SiteSetISite delegates before the usual dispatch reads
        /// them.
        /// </summary>
        public override global::System.ComponentModel.ISite Site
        {
            get
            {
                // Must come before reading SiteGet into hh; otherwise the first get would miss the
                // holder and fall through to the behavior result.
                this.AttachBackingFieldToSite();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)((object)(this))).InstanceObserver;
                if ((instanceObserver != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite> callbackAction = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite>), this, typeof(global::System.ComponentModel.Component), "Site", true, typeof(global::System.ComponentModel.ISite))));
                    instanceObserver.Enter(typeof(global::System.ComponentModel.Component), ((global::System.Delegate)(callbackAction)));
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite> hh = this.SiteGet;
                if ((hh != null))
                {
                    return hh();
                }
                if (this.___callBase)
                {
                    // Only reached when CallBase is true, which also stops
                    // AttachBackingFieldToSite from installing a holder.
                    return base.Site;
                }
                else
                {
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Controllers.Fakes.StubWizardDialogController, global::System.ComponentModel.ISite>(this, "get_Site");
                }
            }
            set
            {
                // Running the attach step on set as well means a first write with no earlier read
                // still lands in the holder rather than in VoidResult.
                this.AttachBackingFieldToSite();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)((object)(this))).InstanceObserver;
                if ((instanceObserver != null))
                {
                    // The false argument binds the Site setter, the counterpart of the getter
                    // binding, and the observer receives the assigned value with it.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite> callbackAction = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite>), this, typeof(global::System.ComponentModel.Component), "Site", false, typeof(global::System.ComponentModel.ISite))));
                    instanceObserver.Enter(typeof(global::System.ComponentModel.Component), ((global::System.Delegate)(callbackAction)), value);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite> hh = this.SiteSetISite;
                if ((hh != null))
                {
                    // The return after invoking the delegate stops the value from also reaching
                    // base.Site.
                    hh(value);
                    return;
                }
                if (this.___callBase)
                {
                    // Writes the real Component site; without CallBase the assignment only reaches
                    // the behavior's VoidResult under "set_Site".
                    base.Site = value;
                }
                else
                {
                    ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Controllers.Fakes.StubWizardDialogController>(this, "set_Site");
                }
            }
        }

        /// <summary>Sets the stub of WizardDialogController.get_Template()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Templates.IWizardTemplate> TemplateGet;

        /// <summary>
        /// Overrides the controller's own Template property, so the observer is entered under
        /// WizardDialogController; TemplateGet, base.Template and the "get_Template" behavior
        /// result are tried in that order.
        /// </summary>
        public override global::Fentania.Templates.IWizardTemplate Template
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)((object)(this))).InstanceObserver;
                if ((instanceObserver != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Templates.IWizardTemplate> callbackAction = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Templates.IWizardTemplate>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Templates.IWizardTemplate>), this, typeof(global::Fentania.Controllers.WizardDialogController), "Template", true, typeof(global::Fentania.Templates.IWizardTemplate))));
                    instanceObserver.Enter(typeof(global::Fentania.Controllers.WizardDialogController), ((global::System.Delegate)(callbackAction)));
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Templates.IWizardTemplate> hh = this.TemplateGet;
                if ((hh != null))
                {
                    return hh();
                }
                if (this.___callBase)
                {
                    return base.Template;
                }
                else
                {
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Controllers.Fakes.StubWizardDialogController, global::Fentania.Templates.IWizardTemplate>(this, "get_Template");
                }
            }
        }

        /// <summary>
        /// ToString follows the same order, falling back to the "ToString" behavior result when
        /// neither ToString01 nor CallBase applies.
        /// </summary>
        public override string ToString()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)((object)(this))).InstanceObserver;
            if ((instanceObserver != null))
            {
                // The method group binds to this override, so the observer's delegate re-enters
                // the full dispatch if it is invoked.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callbackAction = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(this.ToString));
                instanceObserver.Enter(typeof(global::System.ComponentModel.Component), ((global::System.Delegate)(callbackAction)));
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> hh = this.ToString01;
            if ((hh != null))
            {
                return hh();
            }
            if (this.___callBase)
            {
                return base.ToString();
            }
            else
            {
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Controllers.Fakes.StubWizardDialogController, string>(this, "ToString");
            }
        }
        /// <summary>
        /// Defaults to false, so a newly built stub with no delegates answers every override from
        /// the instance behavior until CallBase is set.
        /// </summary>
        private bool ___callBase;

        /// <summary>
        /// Null until assigned; the InstanceBehavior getter then decides what to use in its place.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        /// <summary>
        /// Null until assigned; the overrides skip observer notification whenever InstanceObserver
        /// yields null.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // The stored field, possibly null, goes through StubBehaviors.GetValueOrCurrent,
                // so assigning null returns the choice of behavior to that call rather than
                // leaving the stub without one.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(___instanceBehavior);
            }
            set
            {
                ___instanceBehavior = value;
            }
        }

        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // The stored field goes through StubObservers.GetValueOrCurrent, and the overrides
                // notify only when this getter returns non-null.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(___instanceObserver);
            }
            set
            {
                ___instanceObserver = value;
            }
        }

        /// <summary>Initializes a new instance of type StubWizardDialogController</summary>
        public StubWizardDialogController() : 
                base()
        {
            this.InitializeStub();
        }

        private void InitializeStub()
        {
        }
    }
}
