/*
 * Stands in for IModelViewFentania in tests, covering four read-write properties:
 * ActionsToolbarVisibility, AutoRefresh, AutoRefreshTimeout and HelpPage. Each property has a
 * getter delegate field and a setter delegate field that a test can assign. Each accessor first
 * calls the property's AttachBackingField method, then notifies the instance observer when one
 * exists, then runs the delegate or, if it is null, defers to the stub's instance behavior. The
 * attach methods share one pattern: when both delegates of a property are null and the behavior
 * can supply a value, they install a getter and setter over one value holder, after which the
 * property acts like a field.
 */
namespace Fentania.Model.Fakes
{
    using DevExpress.ExpressApp.Templates;
    using System;

    /// <summary>Stub type of Fentania.Model.IModelViewFentania </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Model.IModelViewFentania))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IModelViewFentania")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubIModelViewFentania : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Model.IModelViewFentania>, global::Fentania.Model.IModelViewFentania {
        
        /// <summary>Sets the stub of IModelViewFentania.ActionsToolbarVisibility()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Templates.ActionsToolbarVisibility> ActionsToolbarVisibilityGet;
        
        /// <summary>Sets the stub of IModelViewFentania.ActionsToolbarVisibility()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Templates.ActionsToolbarVisibility> ActionsToolbarVisibilitySetActionsToolbarVisibility;

        /// <summary>Sets the stub of IModelViewFentania.AutoRefresh()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> AutoRefreshGet;

        /// <summary>Sets the stub of IModelViewFentania.AutoRefresh()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> AutoRefreshSetBoolean;

        /// <summary>Sets the stub of IModelViewFentania.AutoRefreshTimeout()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> AutoRefreshTimeoutGet;

        /// <summary>Sets the stub of IModelViewFentania.AutoRefreshTimeout()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> AutoRefreshTimeoutSetInt32;

        /// <summary>Sets the stub of IModelViewFentania.HelpPage()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> HelpPageGet;

        /// <summary>Sets the stub of IModelViewFentania.HelpPage()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> HelpPageSetString;
        
        /// <summary>Initializes a new instance</summary>
        public StubIModelViewFentania() {
        }
        
        /// <summary>
        /// Explicit interface implementation: tests read or write ActionsToolbarVisibility only
        /// through an IModelViewFentania reference, while configuring it through the public
        /// delegate fields.
        /// </summary>
        DevExpress.ExpressApp.Templates.ActionsToolbarVisibility global::Fentania.Model.IModelViewFentania.ActionsToolbarVisibility {
            get {
                // Called on every access, but it only acts while both ActionsToolbarVisibility
                // delegates are null, so after the first successful attach it changes nothing.
                this.AttachBackingFieldToActionsToolbarVisibility();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    // BindProperty builds a delegate for this getter (true selects get) typed to
                    // the enum, which the observer receives as the identity of the call.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Templates.ActionsToolbarVisibility> call = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Templates.ActionsToolbarVisibility>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Templates.ActionsToolbarVisibility>), this, typeof(global::Fentania.Model.IModelViewFentania), "ActionsToolbarVisibility", true, typeof(DevExpress.ExpressApp.Templates.ActionsToolbarVisibility))));
                    observer.Enter(typeof(global::Fentania.Model.IModelViewFentania), call);
                }
                // Taken into a local so the null test and the invocation see the same delegate.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Templates.ActionsToolbarVisibility> func = this.ActionsToolbarVisibilityGet;
                if ((func != null))
                {
                    return func();
                }
                else
                {
                    // No getter delegate and no attached backing field: the value is whatever the
                    // instance behavior yields for get_ActionsToolbarVisibility.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelViewFentania, DevExpress.ExpressApp.Templates.ActionsToolbarVisibility>(this, "Fentania.Model.IModelViewFentania.get_ActionsToolbarVisibility");
                }
            }
            set {
                // A write can also trigger the attach, so the first access, get or set, decides
                // whether the property gets a backing field.
                this.AttachBackingFieldToActionsToolbarVisibility();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Templates.ActionsToolbarVisibility> call = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Templates.ActionsToolbarVisibility>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Templates.ActionsToolbarVisibility>), this, typeof(global::Fentania.Model.IModelViewFentania), "ActionsToolbarVisibility", false, typeof(DevExpress.ExpressApp.Templates.ActionsToolbarVisibility))));
                    // The value being written is passed on with the call, before the setter
                    // delegate runs.
                    observer.Enter(typeof(global::Fentania.Model.IModelViewFentania), call, value);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Templates.ActionsToolbarVisibility> func = this.ActionsToolbarVisibilitySetActionsToolbarVisibility;
                if ((func != null))
                {
                    // Any enum value is handed over as is, including numbers outside the named
                    // members, since no check is made here.
                    func(value);
                }
                else
                {
                    ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelViewFentania>(this, "Fentania.Model.IModelViewFentania.set_ActionsToolbarVisibility");
                }
            }
        }

        /// <summary>Attaches delegates to emulate IModelViewFentania.ActionsToolbarVisibility as a property with a backing field.</summary>
        public void AttachBackingFieldToActionsToolbarVisibility() {
            // The behavior is consulted here; its answer decides whether ActionsToolbarVisibility
            // gets a value holder at all.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            DevExpress.ExpressApp.Templates.ActionsToolbarVisibility value;
            // Both fields must be null: a test that set either delegate keeps control of the
            // property, and the delegate it left null keeps falling back to the behavior.
            if (((object)this.ActionsToolbarVisibilitySetActionsToolbarVisibility == null)
                        && ((object)this.ActionsToolbarVisibilityGet == null)
                        && behavior.TryGetValue(this, out value))
            {
                // Getter and setter share this one holder, so a value written is the one read
                // back, starting from the value the behavior supplied.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<DevExpress.ExpressApp.Templates.ActionsToolbarVisibility> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<DevExpress.ExpressApp.Templates.ActionsToolbarVisibility>(value);
                this.ActionsToolbarVisibilityGet = valueHolder.GetGetter();
                this.ActionsToolbarVisibilitySetActionsToolbarVisibility = valueHolder.GetSetter();
            }
        }
        
        /// <summary>Attaches delegates to emulate IModelViewFentania.AutoRefresh as a property with a backing field.</summary>
        public void AttachBackingFieldToAutoRefresh() {
            // Same pattern for AutoRefresh; if TryGetValue returns false, nothing is attached and
            // the check is repeated on the next access.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            bool value;
            if (((object)this.AutoRefreshSetBoolean == null)
                        && ((object)this.AutoRefreshGet == null)
                        && behavior.TryGetValue(this, out value))
            {
                // For example, with a behavior value of false, a get returns false, and after a
                // set to true a later get returns true from the same holder.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<bool> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<bool>(value);
                this.AutoRefreshGet = valueHolder.GetGetter();
                this.AutoRefreshSetBoolean = valueHolder.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelViewFentania.AutoRefreshTimeout as a property with a backing field.</summary>
        public void AttachBackingFieldToAutoRefreshTimeout() {
            // Same pattern for AutoRefreshTimeout, typed as int.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            int value;
            if (((object)this.AutoRefreshTimeoutSetInt32 == null)
                        && ((object)this.AutoRefreshTimeoutGet == null)
                        && behavior.TryGetValue(this, out value))
            {
                // The holder keeps whatever int it is given; a timeout of 0 or a negative number
                // is stored and returned unchanged.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<int> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<int>(value);
                this.AutoRefreshTimeoutGet = valueHolder.GetGetter();
                this.AutoRefreshTimeoutSetInt32 = valueHolder.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelViewFentania.HelpPage as a property with a backing field.</summary>
        public void AttachBackingFieldToHelpPage() {
            // Same pattern for HelpPage, typed as string.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            string value;
            if (((object)this.HelpPageSetString == null)
                        && ((object)this.HelpPageGet == null)
                        && behavior.TryGetValue(this, out value))
            {
                // A null string from the behavior is taken as the starting value; the holder
                // returns it until a set replaces it.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string>(value);
                this.HelpPageGet = valueHolder.GetGetter();
                this.HelpPageSetString = valueHolder.GetSetter();
            }
        }

        /// <summary>
        /// Accessor layout matches ActionsToolbarVisibility, with AutoRefreshGet and
        /// AutoRefreshSetBoolean as the delegates.
        /// </summary>
        bool global::Fentania.Model.IModelViewFentania.AutoRefresh {
            get {
                // Attach before the observer and delegate lookup so a holder created now answers
                // this get.
                this.AttachBackingFieldToAutoRefresh();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> call = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::Fentania.Model.IModelViewFentania), "AutoRefresh", true, typeof(bool))));
                    observer.Enter(typeof(global::Fentania.Model.IModelViewFentania), call);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> func = this.AutoRefreshGet;
                if ((func != null))
                {
                    return func();
                }
                else
                {
                    // The getter passes get_AutoRefresh to the behavior, while the setter passes
                    // set_AutoRefresh, so the two accessors reach the behavior under different
                    // names.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelViewFentania, bool>(this, "Fentania.Model.IModelViewFentania.get_AutoRefresh");
                }
            }
            set {
                this.AttachBackingFieldToAutoRefresh();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    // false in BindProperty marks this as the setter.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> call = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>), this, typeof(global::Fentania.Model.IModelViewFentania), "AutoRefresh", false, typeof(bool))));
                    observer.Enter(typeof(global::Fentania.Model.IModelViewFentania), call, value);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> func = this.AutoRefreshSetBoolean;
                if ((func != null))
                {
                    // With a holder attached, this stores the flag for later reads; otherwise it
                    // runs whatever delegate the test assigned.
                    func(value);
                }
                else
                {
                    ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelViewFentania>(this, "Fentania.Model.IModelViewFentania.set_AutoRefresh");
                }
            }
        }

        /// <summary>
        /// Same accessor layout, using the AutoRefreshTimeout delegates and int.
        /// </summary>
        int global::Fentania.Model.IModelViewFentania.AutoRefreshTimeout {
            get {
                this.AttachBackingFieldToAutoRefreshTimeout();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> call = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::Fentania.Model.IModelViewFentania), "AutoRefreshTimeout", true, typeof(int))));
                    observer.Enter(typeof(global::Fentania.Model.IModelViewFentania), call);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> func = this.AutoRefreshTimeoutGet;
                if ((func != null))
                {
                    return func();
                }
                else
                {
                    // Without AutoRefreshTimeoutGet and without a holder, the int comes from the
                    // instance behavior.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelViewFentania, int>(this, "Fentania.Model.IModelViewFentania.get_AutoRefreshTimeout");
                }
            }
            set {
                // Attaching on write too, so setting a timeout first still creates the holder if
                // the behavior has a value.
                this.AttachBackingFieldToAutoRefreshTimeout();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> call = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int>), this, typeof(global::Fentania.Model.IModelViewFentania), "AutoRefreshTimeout", false, typeof(int))));
                    // The observer receives the int being written along with the bound setter.
                    observer.Enter(typeof(global::Fentania.Model.IModelViewFentania), call, value);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> func = this.AutoRefreshTimeoutSetInt32;
                if ((func != null))
                {
                    // No range is enforced; the value reaches the delegate exactly as passed.
                    func(value);
                }
                else
                {
                    ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelViewFentania>(this, "Fentania.Model.IModelViewFentania.set_AutoRefreshTimeout");
                }
            }
        }

        /// <summary>
        /// Same accessor layout, using the HelpPage delegates and string.
        /// </summary>
        string global::Fentania.Model.IModelViewFentania.HelpPage {
            get {
                this.AttachBackingFieldToHelpPage();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> call = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelViewFentania), "HelpPage", true, typeof(string))));
                    observer.Enter(typeof(global::Fentania.Model.IModelViewFentania), call);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> func = this.HelpPageGet;
                if ((func != null))
                {
                    return func();
                }
                else
                {
                    // Without HelpPageGet or a holder, the string is the instance behavior's
                    // result for get_HelpPage.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelViewFentania, string>(this, "Fentania.Model.IModelViewFentania.get_HelpPage");
                }
            }
            set {
                // As with the other setters, a first write may attach the holder before the value
                // is stored.
                this.AttachBackingFieldToHelpPage();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> call = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::Fentania.Model.IModelViewFentania), "HelpPage", false, typeof(string))));
                    // The observer gets the written string, which may be null.
                    observer.Enter(typeof(global::Fentania.Model.IModelViewFentania), call, value);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> func = this.HelpPageSetString;
                if ((func != null))
                {
                    // The string goes to the delegate unchanged, null included.
                    func(value);
                }
                else
                {
                    ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelViewFentania>(this, "Fentania.Model.IModelViewFentania.set_HelpPage");
                }
            }
        }
    }
}
