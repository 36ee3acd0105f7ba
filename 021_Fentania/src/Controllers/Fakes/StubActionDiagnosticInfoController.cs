/*
 * Test double for ActionDiagnosticInfoController that lets a test replace five overridden members,
 * Dispose, CanRaiseEvents, GetService, Site and ToString, without running the real controller
 * code. Each override works in the same order: it reports the call to the instance observer when
 * one resolves to non-null, then runs the matching public delegate field if a test assigned it,
 * then calls the base class when CallBase is true, and otherwise asks the instance behavior for
 * the result. The Site property adds a first step, AttachBackingFieldToSite, which can turn a
 * value supplied by the behavior into a linked getter and setter so reads return what was last
 * written.
 */
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Fentania.Controllers.Fakes
{
/// <summary>Stub type of Fentania.Controllers.ActionDiagnosticInfoController </summary>
[global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Controllers.ActionDiagnosticInfoController))]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Diagnostics.DebuggerDisplayAttribute("Stub of ActionDiagnosticInfoController")]
public class StubActionDiagnosticInfoController : global::Fentania.Controllers.ActionDiagnosticInfoController, IStub<ActionDiagnosticInfoController>, IStub, IStubObservable, IPartialStub
{
#region Stub and observer implementations
            
    /// <summary>
    /// Backing flag for CallBase, false by default, so an override with no delegate assigned goes
    /// to the instance behavior rather than to the real controller.
    /// </summary>
    private bool ___callBase;
    /// <summary>
    /// Set to true to make each override without an assigned delegate fall through to the
    /// ActionDiagnosticInfoController implementation; it also stops AttachBackingFieldToSite from
    /// wiring Site.
    /// </summary>
    public bool CallBase 
    { 
        get { return ___callBase; }
        set { ___callBase = value; } 
    }

    /// <summary>
    /// Stays null until a test assigns a behavior for this single instance.
    /// </summary>
    private IStubBehavior ___instanceBehavior;
    public IStubBehavior InstanceBehavior 
    {
        // Resolved through StubBehaviors.GetValueOrCurrent on every read, so an unset field defers
        // to the library's current behavior instead of yielding null.
        get { return StubBehaviors.GetValueOrCurrent(___instanceBehavior); }
        set { ___instanceBehavior = value; } 
    }
    
    /// <summary>
    /// Stays null until a test assigns an observer for this instance.
    /// </summary>
    private IStubObserver ___instanceObserver;
    public IStubObserver InstanceObserver 
    {
        // Same fallback as InstanceBehavior; the resolved observer may still be null, which is why
        // every override checks it before calling Enter.
        get { return StubObservers.GetValueOrCurrent(___instanceObserver); }
        set { ___instanceObserver = value; } 
    }

    /// <remarks>
    /// This instance will start using the interface otherwise implemented implicitly by the concrete type.
    /// </remarks>
    public void AttachBackingFieldToSite()
    {
        // Read once so that TryGetValue uses the same resolved behavior as the rest of the check.
        IStubBehavior behavior = ((IStub)this).InstanceBehavior;
        global::System.ComponentModel.ISite value;
        // All four conditions must hold: no test-assigned Site getter, no Site setter, CallBase
        // off, and a behavior able to supply an ISite for this stub; any assigned delegate or
        // CallBase set to true leaves Site untouched.
        if (SiteGet == null &&  SiteSetISite == null && !___callBase && behavior.TryGetValue<global::System.ComponentModel.ISite>(this, out value))
        {   
            // The holder keeps the behavior's value, and the getter and setter it hands out share
            // that storage, so writing Site and then reading it returns the written value.
            StubValueHolder<global::System.ComponentModel.ISite> subject = new StubValueHolder<global::System.ComponentModel.ISite>(value);
            
            // Filling both fields makes the guard above fail on later calls, so wiring happens at
            // most once per instance unless a test clears both delegates again.
            SiteGet = subject.GetGetter();
            SiteSetISite = subject.GetSetter();
        }
    }


#endregion

    /// <summary>Initializes a new instance</summary>
    public StubActionDiagnosticInfoController()
    {
        // Runs after the base controller constructor; InitializeStub has an empty body, so no
        // delegate or behavior is set here.
        this.InitializeStub();
    }

    private void InitializeStub()
    {
    }

    /// <summary>Sets the stub of IControlledObject.UpdateActionActivity(ActionBase action)</summary>
    public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ActionBase> UpdateActionActivityActionBase;
    
    /// <summary>Sets the stub of Controller.BeginUpdate()</summary>
    public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action BeginUpdate01;
    
    /// <summary>Sets the stub of Component.CanRaiseEvents</summary>
    public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> CanRaiseEventsGet;
    
    /// <summary>Sets the stub of Controller.CloneModel(IModelApplication modelApplication)</summary>
    public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication, global::DevExpress.ExpressApp.Controller> CloneIModelApplication;
    
    /// <summary>Sets the stub of Controller.CustomizeTypesInfo(ITypesInfo typesInfo)</summary>
    public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.DC.ITypesInfo> CustomizeTypesInfoITypesInfo;
    
    /// <summary>Sets the stub of Component.Dispose(Boolean disposing)</summary>
    public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> DisposeBoolean;
    
    /// <summary>Sets the stub of Controller.EndUpdate()</summary>
    public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action EndUpdate01;
    
    /// <summary>Sets the stub of Component.GetService(Type service)</summary>
    public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object> GetServiceType;
    
    /// <summary>Sets the stub of Controller.OnActivated()</summary>
    public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnActivated01;
    
    /// <summary>Sets the stub of Controller.OnAfterConstruction()</summary>
    public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnAfterConstruction01;
    
    /// <summary>Sets the stub of Controller.OnDeactivated()</summary>
    public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnDeactivated01;
    
    /// <summary>Sets the stub of Controller.OnFrameAssigned()</summary>
    public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnFrameAssigned01;
    
    /// <summary>Sets the stub of Component.get_Site()</summary>
    public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite> SiteGet;
    
    /// <summary>Sets the stub of Component.set_Site(ISite value)</summary>
    public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite> SiteSetISite;
    
    /// <summary>Sets the stub of Component.ToString()</summary>
    public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString01;

    /// <summary>Sets the stub of Component.Dispose(Boolean disposing)</summary>
    protected override void Dispose(bool disposing)
    {
        // Observer notification comes before any hook, so a test records the call even when a
        // delegate or the base class then handles it.
        global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((IStubObservable)this).InstanceObserver;
        if (observer != null)
        {
            // Bound to this override so the observer receives a callable for the method together
            // with the disposing argument.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> handler = this.Dispose;
            observer.Enter(typeof(global::DevExpress.ExpressApp.Controller), handler, disposing);
        }
    
        // Copied into a local so the null check and the call use the same delegate even if the
        // field is reassigned in between.
        global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> hook = DisposeBoolean;
        // A test delegate takes priority over CallBase; returning here means base.Dispose never
        // runs, so the real controller cleanup is skipped.
        if (hook != null) { hook(disposing); return; }
        // Without a delegate, CallBase true runs the real dispose logic; otherwise the instance
        // behavior handles the void call under the name Dispose.
        if (___callBase) { base.Dispose(disposing); return; }
        ((IStub)this).InstanceBehavior.VoidResult<StubActionDiagnosticInfoController>(this, "Dispose");
    }

    /// <summary>Sets the stub of Component.CanRaiseEvents</summary>
    protected override bool CanRaiseEvents
    { 
        get
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // A property getter has no method group to pass, so StubRuntime.BindProperty
                // builds a Func<bool> over the CanRaiseEvents getter, the true argument selecting
                // the getter, for the observer.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::System.ComponentModel.Component), "CanRaiseEvents", true, typeof(bool));
                observer.Enter(typeof(global::System.ComponentModel.Component), handler);
            }
        
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> hook = CanRaiseEventsGet;
            // A test delegate's answer is returned directly, bypassing both the base value and the
            // behavior.
            if (hook != null) { return hook(); }
            // Fallback chain: the base value when CallBase is true, otherwise the behavior
            // supplies the bool under the name get_CanRaiseEvents.
            return ___callBase ? base.CanRaiseEvents : ((IStub)this).InstanceBehavior.Result<StubActionDiagnosticInfoController, bool>(this, "get_CanRaiseEvents");
        }
    }

    /// <summary>Sets the stub of Component.GetService(Type service)</summary>
    protected override object GetService(global::System.Type service)
    {
        global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((IStubObservable)this).InstanceObserver;
        if (observer != null)
        {
            // Passed with the requested service type so the observer sees the exact argument of
            // this call.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object> handler = this.GetService;
            observer.Enter(typeof(global::System.ComponentModel.Component), handler, service);
        }
    
        global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object> hook = GetServiceType;
        // A test delegate receives the same Type and its result is returned as is, null included.
        if (hook != null) { return hook(service); }
        // With no delegate, CallBase true asks the real component for the service; otherwise the
        // behavior produces the object under the name GetService.
        return ___callBase ? base.GetService(service) : ((IStub)this).InstanceBehavior.Result<StubActionDiagnosticInfoController, object>(this, "GetService");
    }

    /// <summary>Sets the stub of Component.Site</summary>
    public override global::System.ComponentModel.ISite Site
    { 
        get
        {
            // Runs before the observer and hook steps, so on the first read with only a behavior
            // configured, SiteGet is filled in time for the hook check below to return the held
            // value.
            AttachBackingFieldToSite();

            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // BindProperty with true selects the Site getter, giving the observer a callable
                // for the read.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite>), this, typeof(global::System.ComponentModel.Component), "Site", true, typeof(global::System.ComponentModel.ISite));
                observer.Enter(typeof(global::System.ComponentModel.Component), handler);
            }
        
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite> hook = SiteGet;
            if (hook != null) { return hook(); }
            // Reached only when no SiteGet delegate exists, either set by a test or wired by the
            // attach step; CallBase true returns the real Site.
            return ___callBase ? base.Site : ((IStub)this).InstanceBehavior.Result<StubActionDiagnosticInfoController, global::System.ComponentModel.ISite>(this, "get_Site");
        }
        set
        {
            // Same attach step as the getter, so a first write with only a behavior set lands in
            // the holder instead of going to the behavior.
            AttachBackingFieldToSite();

            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // The false argument selects the Site setter, so the observer gets a callable that
                // writes Site plus the value being assigned.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite>), this, typeof(global::System.ComponentModel.Component), "Site", false, typeof(global::System.ComponentModel.ISite));
                observer.Enter(typeof(global::System.ComponentModel.Component), handler, value);
            }
        
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite> hook = SiteSetISite;
            // Example: with both Site delegates null, CallBase off and a behavior that supplies a
            // value, the attach step fills both fields, so this line stores value in the holder
            // and a later read returns it.
            if (hook != null) { hook(value); return;}
            // CallBase true writes through to the real component Site and skips the behavior.
            if (___callBase) { base.Site = value; return;}
            ((IStub)this).InstanceBehavior.VoidResult<StubActionDiagnosticInfoController>(this, "set_Site");
        }
    }

    /// <summary>Sets the stub of Component.ToString()</summary>
    public override string ToString()
    {
        global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((IStubObservable)this).InstanceObserver;
        if (observer != null)
        {
            // Bound to this override so the observer gets a callable for the ToString call.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> handler = this.ToString;
            observer.Enter(typeof(global::System.ComponentModel.Component), handler);
        }
    
        global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> hook = ToString01;
        // A test delegate's string is returned directly, null included.
        if (hook != null) { return hook(); }
        // Fallback chain: the real text when CallBase is true, otherwise the behavior supplies the
        // string under the name ToString.
        return ___callBase ? base.ToString() : ((IStub)this).InstanceBehavior.Result<StubActionDiagnosticInfoController, string>(this, "ToString");
    }
}
}
