/*
 * Provides a test double for FentaniaActionsInfoController, built on Microsoft Fakes, whose
 * overridable members a test can redirect per instance. Each override follows the same order.
 * First it reports the call to the instance observer, if there is one. Then it runs the matching
 * public delegate field if a test assigned it. Failing that, it runs the inherited code when
 * CallBase is true, and otherwise it asks InstanceBehavior for a result keyed by the member's
 * name. The delegate fields, the CallBase flag and the behavior and observer slots are the shared
 * state, so tests should set them before the code under test calls into the stub. Site also binds
 * a shared value holder on first access so that a set followed by a get returns the stored value.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Utils;

namespace Fentania.Controllers.Fakes
{
    /// <summary>Stub type of Fentania.Controllers.FentaniaActionsInfoController</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Controllers.FentaniaActionsInfoController))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of " + "FentaniaActionsInfoController")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public class StubFentaniaActionsInfoController : global::Fentania.Controllers.FentaniaActionsInfoController, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Controllers.FentaniaActionsInfoController>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>Sets the stub of Controller.BeginUpdate()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action BeginUpdate01;
        
        /// <summary>Sets the stub of Component.get_CanRaiseEvents()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> CanRaiseEventsGet;
        
        /// <summary>Sets the stub of Controller.Clone(IModelApplication modelApplication)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication, global::DevExpress.ExpressApp.Controller> CloneIModelApplication;
        
        /// <summary>Sets the stub of FentaniaNodeInfoController.CreateActionContainersNode(ICollection<IActionContainer> actionContainers)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>, global::System.Xml.XmlNode> CreateActionContainersNodeICollectionOfIActionContainer;
        
        /// <summary>Sets the stub of FentaniaNodeInfoController.CreateContainerNode(IActionContainer container, String containerName)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Templates.IActionContainer, string, global::System.Xml.XmlNode> CreateContainerNodeIActionContainerString;
        
        /// <summary>Sets the stub of FentaniaNodeInfoController.CreateControllerNode(Controller controller)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Controller, global::System.Xml.XmlNode> CreateControllerNodeController;
        
        /// <summary>Sets the stub of FentaniaActionsInfoController.CreateControllersNode()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Xml.XmlNode> CreateControllersNode01;
        
        /// <summary>Sets the stub of FentaniaActionsInfoController.CreateTemplateNodeNode(Frame frame)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Frame, global::System.Xml.XmlNode> CreateTemplateNodeNodeFrame;
        
        /// <summary>Sets the stub of Controller.CustomizeTypesInfo(ITypesInfo typesInfo)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.DC.ITypesInfo> CustomizeTypesInfoITypesInfo;
        
        /// <summary>Sets the stub of Component.Dispose(Boolean disposing)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> DisposeBoolean;
        
        /// <summary>Sets the stub of Controller.EndUpdate()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action EndUpdate01;
        
        /// <summary>Sets the stub of ActionsNodeInfoController.GetActionItemCaption()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetActionItemCaption01;
        
        /// <summary>Sets the stub of Controller.GetDiagnosticInfo()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetDiagnosticInfoObjectString01;
        
        /// <summary>Sets the stub of Component.GetService(Type service)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object> GetServiceType;
        
        /// <summary>Sets the stub of Controller.OnActivated()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnActivated01;
        
        /// <summary>Sets the stub of FentaniaNodeInfoController.OnAfterConstruction()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnAfterConstruction01;
        
        /// <summary>Sets the stub of FentaniaNodeInfoController.OnControllerNodeInfo(CustomizeNodeInfoArgs<Controller> e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Controller>> OnControllerNodeInfoCustomizeNodeInfoArgsOfController;
        
        /// <summary>Sets the stub of ControllersNodeInfoController.OnControllersNodeInfo(CustomizeNodeInfoArgs<LightDictionary<Type, Controller>> e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Utils.LightDictionary<global::System.Type, DevExpress.ExpressApp.Controller>>> OnControllersNodeInfoCustomizeNodeInfoArgsOfLightDictionaryOfTypeController;
        
        /// <summary>Sets the stub of ActionsNodeInfoController.OnCustomizeActionContainersNodeInfo(CustomizeNodeInfoArgs<ICollection<IActionContainer>> e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>>> OnCustomizeActionContainersNodeInfoCustomizeNodeInfoArgsOfICollectionOfIActionContainer;
        
        /// <summary>Sets the stub of ActionsNodeInfoController.OnCustomizeActionNodeInfo(CustomizeNodeInfoArgs<ActionBase> e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ActionBase>> OnCustomizeActionNodeInfoCustomizeNodeInfoArgsOfActionBase;
        
        /// <summary>Sets the stub of ActionsNodeInfoController.OnCustomizeContainerNodeInfo(CustomizeNodeInfoArgs<ContainerNodeInfo> e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::Fentania.Controllers.ContainerNodeInfo>> OnCustomizeContainerNodeInfoCustomizeNodeInfoArgsOfContainerNodeInfo;
        
        /// <summary>Sets the stub of ActionsNodeInfoController.OnCustomizeSingleChoiceItemInfo(CustomizeNodeInfoArgs<ChoiceActionItem> e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItem>> OnCustomizeSingleChoiceItemInfoCustomizeNodeInfoArgsOfChoiceActionItem;
        
        /// <summary>Sets the stub of ActionsNodeInfoController.OnCustomizeSingleChoiceItemsInfo(CustomizeNodeInfoArgs<ChoiceActionItemCollection> e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection>> OnCustomizeSingleChoiceItemsInfoCustomizeNodeInfoArgsOfChoiceActionItemCollection;
        
        /// <summary>Sets the stub of Controller.OnDeactivated()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnDeactivated01;
        
        /// <summary>Sets the stub of TemplateNodeInfoController.OnFrameAssigned()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnFrameAssigned01;
        
        /// <summary>Sets the stub of FentaniaNodeInfoController.OnTemplateNodeNodeInfo(CustomizeNodeInfoArgs<Frame> e)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Frame>> OnTemplateNodeNodeInfoCustomizeNodeInfoArgsOfFrame;
        
        /// <summary>Sets the stub of Component.get_Site()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite> SiteGet;
        
        /// <summary>Sets the stub of Component.set_Site(ISite value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite> SiteSetISite;
        
        /// <summary>Sets the stub of Component.ToString()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString01;
        
        /// <summary>Sets the stub of Controller.UpdateActionActivity(ActionBase action)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ActionBase> UpdateActionActivityActionBase;
        
        /// <summary>Gets or sets a value that indicates if the stub should call the base implementation of the method.</summary>
        private bool ___callBase;
        
        /// <summary>Gets or sets a value that indicates if the stub should call the base implementation of the method.</summary>
        public bool CallBase
        {
            // Defaults to false, so until a test sets it, any member whose delegate field is null
            // goes to InstanceBehavior rather than to the inherited implementation.
            get { return ___callBase; }
            // Changes routing only for members whose delegate field is still null, because every
            // override checks its delegate before it reads this flag.
            set { ___callBase = value; }
        }
        
        /// <summary>Initializes a new instance of the type.</summary>
        public StubFentaniaActionsInfoController()
        {
            // The init routine does nothing, so a new stub starts with every delegate field null,
            // CallBase false, and no explicit behavior or observer.
            this.InitializeStub();
        }
        
        /// <summary>Attaches the backing field to the appropriate property, if only a getter or setter stub has been set.</summary>
        public void AttachBackingFieldToSite()
        {
            // Reads the behavior through the IStub interface, which resolves to the explicitly
            // assigned behavior or else the current default one.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            // Receives the value the behavior supplies for Site, if it supplies one.
            global::System.ComponentModel.ISite value;
            // Binds only when the test has set neither Site delegate, CallBase is off, and the
            // behavior yields a value; a test that set either delegate or CallBase keeps full
            // control of Site.
            if (SiteGet == null && SiteSetISite == null && !___callBase && behavior.TryGetValue(this, out value))
            {
                // Seeds the holder with the behavior's value, so a first get that comes before any
                // set returns that value.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.ComponentModel.ISite> backingField = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.ComponentModel.ISite>(value);
                // Getter and setter come from the same holder, so a value stored through the
                // setter is what later gets return.
                SiteGet = backingField.GetGetter();
                // Once both delegates are non-null, the condition above fails on every later
                // access, so this binding happens at most once per stub.
                SiteSetISite = backingField.GetSetter();
            }
        }
        
        /// <summary>Sets the stub of Component.get_CanRaiseEvents()</summary>
        protected override bool CanRaiseEvents
        {
            // Routes the inherited CanRaiseEvents getter through the same observer, delegate,
            // CallBase and behavior chain.
            get
            {
                // Takes the observer through IStubObservable; a null result means calls are not
                // recorded.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                // When no observer is present, recording is skipped and only the routing below
                // runs.
                if (___observer != null)
                {
                    // A property getter has no method group to wrap, so a delegate is bound by
                    // name: declaring type Component, name "CanRaiseEvents", true for the getter,
                    // and result type bool.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> ___dlg = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::System.ComponentModel.Component), "CanRaiseEvents", true, typeof(bool));
                    // Records the call against Component with no arguments, since a getter takes
                    // none.
                    ___observer.Enter(typeof(global::System.ComponentModel.Component), (global::System.Delegate)___dlg);
                }
                
                // Copying the field into a local means the null check and the call see the same
                // delegate, even if the field is reassigned in between.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> ___proxy = this.CanRaiseEventsGet;
                // A test-assigned getter takes priority over both CallBase and the behavior.
                if (___proxy != null)
                {
                    // The delegate's result is returned as is, and the inherited getter is not
                    // consulted.
                    return ___proxy();
                }
                // Reached only when no getter delegate was assigned.
                if (this.___callBase)
                {
                    // Returns the value Component itself computes.
                    return base.CanRaiseEvents;
                }
                // Falls back to the behavior, keyed by the getter's method name
                // "get_CanRaiseEvents", to produce a bool.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Controllers.Fakes.StubFentaniaActionsInfoController, bool>(this, "get_CanRaiseEvents");
            }
        }
        
        /// <summary>Sets the stub of Component.Dispose(Boolean disposing)</summary>
        protected override void Dispose(bool disposing)
        {
            // Dispose reports to the observer before any delegate or inherited cleanup runs, so
            // the call is recorded even if a handler throws.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (___observer != null)
            {
                // Hands the observer a delegate to the inherited Dispose, not to this override.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> ___dlg = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>(base.Dispose);
                // Records the call against Controller and passes along the disposing flag.
                ___observer.Enter(typeof(global::DevExpress.ExpressApp.Controller), (global::System.Delegate)___dlg, disposing);
            }
            
            // Picks up the test's Dispose handler, if one was assigned.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> ___proxy = this.DisposeBoolean;
            if (___proxy != null)
            {
                // The handler receives the same disposing flag the caller passed.
                ___proxy(disposing);
                // Returning here means that when a handler is set, the inherited disposal does not
                // run unless the handler calls it.
                return;
            }
            // With no handler set, inherited cleanup runs only when CallBase is true; otherwise
            // the behavior decides what happens, keyed "Dispose".
            if (this.___callBase)
            {
                // Runs the inherited disposal with the caller's flag unchanged.
                base.Dispose(disposing);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Controllers.Fakes.StubFentaniaActionsInfoController>(this, "Dispose");
        }
        
        /// <summary>Sets the stub of Component.GetService(Type service)</summary>
        protected override object GetService(global::System.Type service)
        {
            // GetService follows the same order: record the call, then delegate, then CallBase,
            // then behavior.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (___observer != null)
            {
                // Wraps the inherited GetService so the observer holds a callable reference to the
                // real lookup.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object> ___dlg = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object>(base.GetService);
                // Records the call against Component together with the requested service type.
                ___observer.Enter(typeof(global::System.ComponentModel.Component), (global::System.Delegate)___dlg, service);
            }
            
            // Reads the GetServiceType handler that a test may assign to answer service lookups.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object> ___proxy = this.GetServiceType;
            if (___proxy != null)
            {
                // The handler's answer is returned directly, including null if the handler returns
                // null.
                return ___proxy(service);
            }
            if (this.___callBase)
            {
                // Uses the inherited lookup only when CallBase is set and no handler exists.
                return base.GetService(service);
            }
            // Otherwise the behavior supplies the object, keyed by the name "GetService" with no
            // parameter types in the key.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Controllers.Fakes.StubFentaniaActionsInfoController, object>(this, "GetService");
        }
        
        /// <summary>Initializes the stub.</summary>
        private void InitializeStub()
        {
        }
        
        /// <summary>Gets or sets a value that represents the behavior of the stub.</summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        /// <summary>Gets or sets a value that represents the behavior of the stub.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            // If no behavior was assigned (the field is null), the getter resolves to the current
            // default behavior, so assigning null restores that default.
            get { return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(___instanceBehavior); }
            // Stores the behavior for this instance only, which then outranks the current default.
            set { ___instanceBehavior = value; }
        }
        
        /// <summary>Gets or sets a value that represents the observer of the stub.</summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>Gets or sets a value that represents the observer of the stub.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            // Resolves like InstanceBehavior: either the assigned observer or the current default
            // one, which may be null.
            get { return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(___instanceObserver); }
            // Assigning an observer makes every override in this stub report its calls to it.
            set { ___instanceObserver = value; }
        }
        
        /// <summary>Sets the stub of FentaniaNodeInfoController.OnControllerNodeInfo(CustomizeNodeInfoArgs<Controller> e)</summary>
        protected override void OnControllerNodeInfo(global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Controller> e)
        {
            // Controller node hook: the observer sees the call before any test handler or
            // inherited logic runs.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (___observer != null)
            {
                // Wraps this override as the delegate given to the observer.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Controller>> ___dlg = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Controller>>(this.OnControllerNodeInfo);
                // Records the call against FentaniaActionsInfoController, passing the same args
                // object e.
                ___observer.Enter(typeof(global::Fentania.Controllers.FentaniaActionsInfoController), (global::System.Delegate)___dlg, e);
            }
            
            // OnControllerNodeInfoCustomizeNodeInfoArgsOfController is the test's handler for this
            // hook.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Controller>> ___proxy = this.OnControllerNodeInfoCustomizeNodeInfoArgsOfController;
            if (___proxy != null)
            {
                // The handler receives the caller's e object itself, not a copy made here.
                ___proxy(e);
                // Returning stops the inherited controller node logic from running as well.
                return;
            }
            // With no handler, the inherited hook runs only when CallBase is true; otherwise
            // VoidResult is asked under "OnControllerNodeInfo".
            if (this.___callBase)
            {
                // Passes e to the inherited hook unchanged.
                base.OnControllerNodeInfo(e);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Controllers.Fakes.StubFentaniaActionsInfoController>(this, "OnControllerNodeInfo");
        }
        
        /// <summary>Sets the stub of ControllersNodeInfoController.OnControllersNodeInfo(CustomizeNodeInfoArgs<LightDictionary<Type, Controller>> e)</summary>
        protected override void OnControllersNodeInfo(global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Utils.LightDictionary<global::System.Type, global::DevExpress.ExpressApp.Controller>> e)
        {
            // Controllers node hook, whose args carry a LightDictionary from Type to Controller.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (___observer != null)
            {
                // Binds this override as the observer's delegate so the recorded call keeps its
                // exact signature.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Utils.LightDictionary<global::System.Type, global::DevExpress.ExpressApp.Controller>>> ___dlg = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Utils.LightDictionary<global::System.Type, global::DevExpress.ExpressApp.Controller>>>(this.OnControllersNodeInfo);
                // Records the call against FentaniaActionsInfoController along with e.
                ___observer.Enter(typeof(global::Fentania.Controllers.FentaniaActionsInfoController), (global::System.Delegate)___dlg, e);
            }
            
            // A test assigns
            // OnControllersNodeInfoCustomizeNodeInfoArgsOfLightDictionaryOfTypeController to
            // intercept this hook.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Utils.LightDictionary<global::System.Type, global::DevExpress.ExpressApp.Controller>>> ___proxy = this.OnControllersNodeInfoCustomizeNodeInfoArgsOfLightDictionaryOfTypeController;
            if (___proxy != null)
            {
                // The handler gets the original e, so any changes it makes to e are what the
                // caller sees afterwards.
                ___proxy(e);
                return;
            }
            // Without a handler and with CallBase off, this hook goes to the behavior under the
            // name "OnControllersNodeInfo".
            if (this.___callBase)
            {
                // Delegates to the inherited controllers node logic.
                base.OnControllersNodeInfo(e);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Controllers.Fakes.StubFentaniaActionsInfoController>(this, "OnControllersNodeInfo");
        }
        
        /// <summary>Sets the stub of ActionsNodeInfoController.OnCustomizeActionContainersNodeInfo(CustomizeNodeInfoArgs<ICollection<IActionContainer>> e)</summary>
        protected override void OnCustomizeActionContainersNodeInfo(global::Fentania.Base.CustomizeNodeInfoArgs<global::System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>> e)
        {
            // Action containers hook, whose args wrap an ICollection of IActionContainer.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (___observer != null)
            {
                // Hands the observer a delegate bound to this override.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>>> ___dlg = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>>>(this.OnCustomizeActionContainersNodeInfo);
                // The recorded call is attributed to FentaniaActionsInfoController.
                ___observer.Enter(typeof(global::Fentania.Controllers.FentaniaActionsInfoController), (global::System.Delegate)___dlg, e);
            }
            
            // Reads the test's handler for the action containers hook.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>>> ___proxy = this.OnCustomizeActionContainersNodeInfoCustomizeNodeInfoArgsOfICollectionOfIActionContainer;
            if (___proxy != null)
            {
                // Runs the handler and skips both CallBase and the behavior.
                ___proxy(e);
                return;
            }
            // The inherited hook is reached only with CallBase true and no handler; otherwise the
            // key is "OnCustomizeActionContainersNodeInfo".
            if (this.___callBase)
            {
                // Passes the same e through to the inherited implementation.
                base.OnCustomizeActionContainersNodeInfo(e);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Controllers.Fakes.StubFentaniaActionsInfoController>(this, "OnCustomizeActionContainersNodeInfo");
        }
        
        /// <summary>Sets the stub of ActionsNodeInfoController.OnCustomizeActionNodeInfo(CustomizeNodeInfoArgs<ActionBase> e)</summary>
        protected override void OnCustomizeActionNodeInfo(global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ActionBase> e)
        {
            // Per-action hook, whose args wrap a single ActionBase.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (___observer != null)
            {
                // Wraps this override for the observer.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ActionBase>> ___dlg = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ActionBase>>(this.OnCustomizeActionNodeInfo);
                // Records the call together with its args object e.
                ___observer.Enter(typeof(global::Fentania.Controllers.FentaniaActionsInfoController), (global::System.Delegate)___dlg, e);
            }
            
            // OnCustomizeActionNodeInfoCustomizeNodeInfoArgsOfActionBase lets a test replace the
            // per-action customization.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ActionBase>> ___proxy = this.OnCustomizeActionNodeInfoCustomizeNodeInfoArgsOfActionBase;
            if (___proxy != null)
            {
                // The handler sees the same e the caller built.
                ___proxy(e);
                return;
            }
            // CallBase is consulted only after the handler check; with it off, the behavior is
            // asked under "OnCustomizeActionNodeInfo".
            if (this.___callBase)
            {
                // Runs the inherited per-action customization.
                base.OnCustomizeActionNodeInfo(e);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Controllers.Fakes.StubFentaniaActionsInfoController>(this, "OnCustomizeActionNodeInfo");
        }
        
        /// <summary>Sets the stub of ActionsNodeInfoController.OnCustomizeContainerNodeInfo(CustomizeNodeInfoArgs<ContainerNodeInfo> e)</summary>
        protected override void OnCustomizeContainerNodeInfo(global::Fentania.Base.CustomizeNodeInfoArgs<global::Fentania.Controllers.ContainerNodeInfo> e)
        {
            // Container node hook, whose args wrap a ContainerNodeInfo.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (___observer != null)
            {
                // Binds this override for the observer's record.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::Fentania.Controllers.ContainerNodeInfo>> ___dlg = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::Fentania.Controllers.ContainerNodeInfo>>(this.OnCustomizeContainerNodeInfo);
                // Records the call against FentaniaActionsInfoController with e.
                ___observer.Enter(typeof(global::Fentania.Controllers.FentaniaActionsInfoController), (global::System.Delegate)___dlg, e);
            }
            
            // Reads the handler a test may set for container node customization.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::Fentania.Controllers.ContainerNodeInfo>> ___proxy = this.OnCustomizeContainerNodeInfoCustomizeNodeInfoArgsOfContainerNodeInfo;
            if (___proxy != null)
            {
                // The handler replaces the hook entirely for this call.
                ___proxy(e);
                return;
            }
            // With no handler, CallBase decides between the inherited hook and VoidResult keyed
            // "OnCustomizeContainerNodeInfo".
            if (this.___callBase)
            {
                // Forwards e to the inherited container customization.
                base.OnCustomizeContainerNodeInfo(e);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Controllers.Fakes.StubFentaniaActionsInfoController>(this, "OnCustomizeContainerNodeInfo");
        }
        
        /// <summary>Sets the stub of ActionsNodeInfoController.OnCustomizeSingleChoiceItemInfo(CustomizeNodeInfoArgs<ChoiceActionItem> e)</summary>
        protected override void OnCustomizeSingleChoiceItemInfo(global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItem> e)
        {
            // Hook for a single ChoiceActionItem, as distinct from the collection-level hook that
            // follows.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (___observer != null)
            {
                // Gives the observer a delegate to this override.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItem>> ___dlg = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItem>>(this.OnCustomizeSingleChoiceItemInfo);
                // Records the call and passes e along with it.
                ___observer.Enter(typeof(global::Fentania.Controllers.FentaniaActionsInfoController), (global::System.Delegate)___dlg, e);
            }
            
            // The per-item handler field; setting it does not affect the collection-level hook
            // below.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItem>> ___proxy = this.OnCustomizeSingleChoiceItemInfoCustomizeNodeInfoArgsOfChoiceActionItem;
            if (___proxy != null)
            {
                // Passes the original per-item args to the test's handler.
                ___proxy(e);
                return;
            }
            // Falls to the inherited logic when CallBase is true; otherwise the behavior is asked
            // with "OnCustomizeSingleChoiceItemInfo".
            if (this.___callBase)
            {
                // Runs the inherited per-item customization with e.
                base.OnCustomizeSingleChoiceItemInfo(e);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Controllers.Fakes.StubFentaniaActionsInfoController>(this, "OnCustomizeSingleChoiceItemInfo");
        }
        
        /// <summary>Sets the stub of ActionsNodeInfoController.OnCustomizeSingleChoiceItemsInfo(CustomizeNodeInfoArgs<ChoiceActionItemCollection> e)</summary>
        protected override void OnCustomizeSingleChoiceItemsInfo(global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection> e)
        {
            // Collection-level hook, whose args wrap a ChoiceActionItemCollection; its name
            // differs from the per-item hook by one letter.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (___observer != null)
            {
                // Observer delegate bound to this collection-level override.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection>> ___dlg = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection>>(this.OnCustomizeSingleChoiceItemsInfo);
                // Records the call under FentaniaActionsInfoController with its args.
                ___observer.Enter(typeof(global::Fentania.Controllers.FentaniaActionsInfoController), (global::System.Delegate)___dlg, e);
            }
            
            // The handler field that ends in ChoiceActionItemCollection belongs to this hook, not
            // to the per-item one.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection>> ___proxy = this.OnCustomizeSingleChoiceItemsInfoCustomizeNodeInfoArgsOfChoiceActionItemCollection;
            if (___proxy != null)
            {
                // Runs the collection handler with the caller's e.
                ___proxy(e);
                return;
            }
            // When CallBase is off as well, the behavior key is
            // "OnCustomizeSingleChoiceItemsInfo", with the plural Items.
            if (this.___callBase)
            {
                // Runs the inherited collection-level customization.
                base.OnCustomizeSingleChoiceItemsInfo(e);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Controllers.Fakes.StubFentaniaActionsInfoController>(this, "OnCustomizeSingleChoiceItemsInfo");
        }
        
        /// <summary>Sets the stub of FentaniaNodeInfoController.OnTemplateNodeNodeInfo(CustomizeNodeInfoArgs<Frame> e)</summary>
        protected override void OnTemplateNodeNodeInfo(global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Frame> e)
        {
            // Template node hook, whose args wrap a Frame.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (___observer != null)
            {
                // Binds this override so the observer can identify which hook was called.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Frame>> ___dlg = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Frame>>(this.OnTemplateNodeNodeInfo);
                // Records the call with the Frame args e.
                ___observer.Enter(typeof(global::Fentania.Controllers.FentaniaActionsInfoController), (global::System.Delegate)___dlg, e);
            }
            
            // Reads the test's handler for template node customization.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Frame>> ___proxy = this.OnTemplateNodeNodeInfoCustomizeNodeInfoArgsOfFrame;
            if (___proxy != null)
            {
                // Runs the handler with the caller's e and skips the inherited logic.
                ___proxy(e);
                return;
            }
            // Inherited logic runs only with CallBase; otherwise VoidResult is called under
            // "OnTemplateNodeNodeInfo".
            if (this.___callBase)
            {
                // Passes e unchanged to the inherited template node hook.
                base.OnTemplateNodeNodeInfo(e);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Controllers.Fakes.StubFentaniaActionsInfoController>(this, "OnTemplateNodeNodeInfo");
        }
        
        /// <summary>Sets the stub of Component.get_Site() and Component.set_Site(ISite value)</summary>
        public override global::System.ComponentModel.ISite Site
        {
            // The getter reads Site through the same chain as other members, after the one-time
            // backing field binding.
            get
            {
                // Binding comes first so that a behavior-supplied value is already installed as
                // SiteGet before the delegate check below.
                this.AttachBackingFieldToSite();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (___observer != null)
                {
                    // Binds the getter by name: declaring type Component, property "Site", true
                    // for the getter.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite> ___dlg = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite>), this, typeof(global::System.ComponentModel.Component), "Site", true, typeof(global::System.ComponentModel.ISite));
                    // Records the get against Component with no arguments.
                    ___observer.Enter(typeof(global::System.ComponentModel.Component), (global::System.Delegate)___dlg);
                }
                
                // After binding, this may be the holder's getter rather than one a test assigned.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite> ___proxy = this.SiteGet;
                if (___proxy != null)
                {
                    // Returns whatever the delegate yields, for example the value most recently
                    // stored through the setter.
                    return ___proxy();
                }
                // Reached only when no getter is in place, whether assigned by a test or bound
                // from the behavior.
                if (this.___callBase)
                {
                    // Reads the Site that Component itself stores.
                    return base.Site;
                }
                // Otherwise the behavior supplies the ISite, keyed "get_Site".
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Controllers.Fakes.StubFentaniaActionsInfoController, global::System.ComponentModel.ISite>(this, "get_Site");
            }
            set
            {
                // Also binds on set, so a set that comes before any get still lands in the shared
                // holder.
                this.AttachBackingFieldToSite();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (___observer != null)
                {
                    // Same by-name binding as the getter, with false selecting the setter.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite> ___dlg = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite>), this, typeof(global::System.ComponentModel.Component), "Site", false, typeof(global::System.ComponentModel.ISite));
                    // Records the set against Component, including the new value.
                    ___observer.Enter(typeof(global::System.ComponentModel.Component), (global::System.Delegate)___dlg, value);
                }
                
                // Either a test's setter or the holder's setter after binding.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite> ___proxy = this.SiteSetISite;
                if (___proxy != null)
                {
                    // Stores the value through the delegate; with the holder bound, the next get
                    // returns this same value.
                    ___proxy(value);
                    return;
                }
                // With no setter delegate, CallBase decides between Component's setter and
                // VoidResult keyed "set_Site".
                if (this.___callBase)
                {
                    // Writes the value to Component's own Site storage.
                    base.Site = value;
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Controllers.Fakes.StubFentaniaActionsInfoController>(this, "set_Site");
            }
        }
        
        /// <summary>Sets the stub of Component.ToString()</summary>
        public override string ToString()
        {
            // ToString follows the same observer, delegate, CallBase and behavior order as the
            // other members.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (___observer != null)
            {
                // Wraps this override as the observer's delegate.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ___dlg = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>(this.ToString);
                // Records the call against Component with no arguments.
                ___observer.Enter(typeof(global::System.ComponentModel.Component), (global::System.Delegate)___dlg);
            }
            
            // ToString01 is the test's replacement for the text this stub returns.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ___proxy = this.ToString01;
            if (___proxy != null)
            {
                // Returns the handler's string without consulting the inherited formatting.
                return ___proxy();
            }
            // Inherited formatting is used only with CallBase true and no handler.
            if (this.___callBase)
            {
                // Returns Component's own string form.
                return base.ToString();
            }
            // Otherwise the behavior produces the string, keyed "ToString".
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Controllers.Fakes.StubFentaniaActionsInfoController, string>(this, "ToString");
        }
    }
}
