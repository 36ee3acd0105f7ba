/*
 * Test double for ActionSuccessMessageController that lets a test take over Dispose,
 * CanRaiseEvents, GetService, Site and ToString while the rest of the controller stays as
 * inherited. Every one of these overrides runs the same chain: it notifies the instance observer
 * if one resolves to non-null, then uses the test-assigned delegate field for that member, then
 * the base class when CallBase is true, and as a last resort the instance behavior. Site first
 * calls AttachBackingFieldToSite, which may link a behavior-supplied value to a getter and setter
 * pair sharing one store, so a write followed by a read round-trips.
 */
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Fentania.Controllers.Fakes
{
/// <summary>Stub type of Fentania.Controllers.ActionSuccessMessageController </summary>
[global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Controllers.ActionSuccessMessageController))]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Diagnostics.DebuggerDisplayAttribute("Stub of ActionSuccessMessageController")]
public class StubActionSuccessMessageController : global::Fentania.Controllers.ActionSuccessMessageController, IStub<ActionSuccessMessageController>, IStub, IStubObservable, IPartialStub
{
#region Stub and observer implementations
            
    /// <summary>
    /// Backing flag for CallBase; its default of false sends members with no delegate to the
    /// instance behavior instead of the real controller.
    /// </summary>
    private bool ___callBase;
    /// <summary>
    /// When true, each override without an assigned delegate runs the
    /// ActionSuccessMessageController implementation, and AttachBackingFieldToSite no longer wires
    /// Site.
    /// </summary>
    public bool CallBase 
    { 
        get { return ___callBase; }
        set { ___callBase = value; } 
    }

    /// <summary>
    /// Null until a test assigns a behavior to this instance only.
    /// </summary>
    private IStubBehavior ___instanceBehavior;
    public IStubBehavior InstanceBehavior 
    {
        // StubBehaviors.GetValueOrCurrent is applied on every read, so a null field defers to the
        // library's current behavior rather than returning null.
        get { return StubBehaviors.GetValueOrCurrent(___instanceBehavior); }
        set { ___instanceBehavior = value; } 
    }
    
    /// <summary>
    /// Null until a test assigns an observer to this instance.
    /// </summary>
    private IStubObserver ___instanceObserver;
    public IStubObserver InstanceObserver 
    {
        // Uses the same fallback as InstanceBehavior, but the result can still be null, so each
        // override checks it before calling Enter.
        get { return StubObservers.GetValueOrCurrent(___instanceObserver); }
        set { ___instanceObserver = value; } 
    }

    /// <remarks>
    /// This instance will start using the interface otherwise implemented implicitly by the concrete type.
    /// </remarks>
    public void AttachBackingFieldToSite()
    {
        // Resolved once so the TryGetValue call and the rest of the decision work from one
        // behavior.
        IStubBehavior behavior = ((IStub)this).InstanceBehavior;
        global::System.ComponentModel.ISite value;
        // Wiring happens only when neither Site delegate is assigned, CallBase is false and the
        // behavior yields an ISite for this stub; an assigned delegate or CallBase set to true
        // leaves Site as it is.
        if (SiteGet == null &&  SiteSetISite == null && !___callBase && behavior.TryGetValue<global::System.ComponentModel.ISite>(this, out value))
        {   
            // The getter and setter taken from this holder share its storage, starting from the
            // behavior's value, so assigning Site and reading it back gives the assigned value.
            StubValueHolder<global::System.ComponentModel.ISite> subject = new StubValueHolder<global::System.ComponentModel.ISite>(value);
            
            // Once both fields are set, the guard above is false on later calls, so wiring runs at
            // most once per instance unless a test clears both delegates.
            SiteGet = subject.GetGetter();
            SiteSetISite = subject.GetSetter();
        }
    }


#endregion

    /// <summary>Initializes a new instance</summary>
    public StubActionSuccessMessageController()
    {
        // Runs after the base controller constructor; InitializeStub is empty, so a new stub
        // starts with no delegates and no instance behavior or observer.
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
        // The observer is told about the call before any hook runs, so recording works whichever
        // branch then handles it.
        global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((IStubObservable)this).InstanceObserver;
        if (observer != null)
        {
            // The method group gives the observer a callable for this override, passed together
            // with the disposing flag.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> handler = this.Dispose;
            observer.Enter(typeof(global::DevExpress.ExpressApp.Controller), handler, disposing);
        }
    
        // Held in a local so the null test and the invocation see the same delegate even if the
        // field changes between them.
        global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> hook = DisposeBoolean;
        // The delegate wins over CallBase; the early return keeps base.Dispose from running, so
        // the controller's own cleanup is skipped.
        if (hook != null) { hook(disposing); return; }
        // Without a delegate, CallBase true runs the inherited dispose; otherwise the instance
        // behavior handles the void call named Dispose.
        if (___callBase) { base.Dispose(disposing); return; }
        ((IStub)this).InstanceBehavior.VoidResult<StubActionSuccessMessageController>(this, "Dispose");
    }

    /// <summary>Sets the stub of Component.CanRaiseEvents</summary>
    protected override bool CanRaiseEvents
    { 
        get
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // Because a property getter has no method group, StubRuntime.BindProperty creates
                // a Func<bool> over the CanRaiseEvents getter, true choosing the getter, to hand
                // to the observer.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::System.ComponentModel.Component), "CanRaiseEvents", true, typeof(bool));
                observer.Enter(typeof(global::System.ComponentModel.Component), handler);
            }
        
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> hook = CanRaiseEventsGet;
            // The delegate's result is returned directly, skipping the base value and the
            // behavior.
            if (hook != null) { return hook(); }
            // The inherited value when CallBase is true, otherwise the bool the behavior gives for
            // get_CanRaiseEvents.
            return ___callBase ? base.CanRaiseEvents : ((IStub)this).InstanceBehavior.Result<StubActionSuccessMessageController, bool>(this, "get_CanRaiseEvents");
        }
    }

    /// <summary>Sets the stub of Component.GetService(Type service)</summary>
    protected override object GetService(global::System.Type service)
    {
        global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((IStubObservable)this).InstanceObserver;
        if (observer != null)
        {
            // Handed to the observer with the requested Type so it sees this call's argument.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object> handler = this.GetService;
            observer.Enter(typeof(global::System.ComponentModel.Component), handler, service);
        }
    
        global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object> hook = GetServiceType;
        // The delegate gets the same Type, and whatever it returns, null included, goes straight
        // back to the caller.
        if (hook != null) { return hook(service); }
        // With no delegate, CallBase true asks the real component; otherwise the behavior supplies
        // the object named GetService.
        return ___callBase ? base.GetService(service) : ((IStub)this).InstanceBehavior.Result<StubActionSuccessMessageController, object>(this, "GetService");
    }

    /// <summary>Sets the stub of Component.Site</summary>
    public override global::System.ComponentModel.ISite Site
    { 
        get
        {
            // Placed first so that, on an initial read with only a behavior configured, SiteGet is
            // already filled when the hook check below looks at it.
            AttachBackingFieldToSite();

            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // Passing true to BindProperty selects the Site getter as the observer's callable.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite>), this, typeof(global::System.ComponentModel.Component), "Site", true, typeof(global::System.ComponentModel.ISite));
                observer.Enter(typeof(global::System.ComponentModel.Component), handler);
            }
        
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite> hook = SiteGet;
            if (hook != null) { return hook(); }
            // Only reached with no SiteGet, neither test-assigned nor wired by the attach step;
            // CallBase true returns the inherited Site.
            return ___callBase ? base.Site : ((IStub)this).InstanceBehavior.Result<StubActionSuccessMessageController, global::System.ComponentModel.ISite>(this, "get_Site");
        }
        set
        {
            // The setter repeats the attach step, so a first write under a value-supplying
            // behavior goes into the holder rather than to the behavior.
            AttachBackingFieldToSite();

            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // Passing false selects the Site setter, so the observer receives a callable that
                // writes Site along with the new value.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite> handler = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite>), this, typeof(global::System.ComponentModel.Component), "Site", false, typeof(global::System.ComponentModel.ISite));
                observer.Enter(typeof(global::System.ComponentModel.Component), handler, value);
            }
        
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite> hook = SiteSetISite;
            // Example: both Site delegates null, CallBase off and a behavior that yields a value;
            // the attach step fills both fields, this line stores value in the holder, and the
            // next read returns it.
            if (hook != null) { hook(value); return;}
            // CallBase true writes to the inherited Site and bypasses the behavior.
            if (___callBase) { base.Site = value; return;}
            ((IStub)this).InstanceBehavior.VoidResult<StubActionSuccessMessageController>(this, "set_Site");
        }
    }

    /// <summary>Sets the stub of Component.ToString()</summary>
    public override string ToString()
    {
        global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((IStubObservable)this).InstanceObserver;
        if (observer != null)
        {
            // The method group gives the observer a callable for this ToString call.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> handler = this.ToString;
            observer.Enter(typeof(global::System.ComponentModel.Component), handler);
        }
    
        global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> hook = ToString01;
        // Whatever string the delegate returns, null included, is returned unchanged.
        if (hook != null) { return hook(); }
        // The inherited text when CallBase is true, otherwise the string the behavior gives for
        // ToString.
        return ___callBase ? base.ToString() : ((IStub)this).InstanceBehavior.Result<StubActionSuccessMessageController, string>(this, "ToString");
    }
}
}
