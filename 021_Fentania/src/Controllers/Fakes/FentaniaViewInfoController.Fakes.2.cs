/*
 * Stands in for FentaniaViewInfoController in unit tests by overriding its virtual members so that
 * each call can be redirected at test time through the Microsoft Fakes stub runtime. Every
 * override follows the same order. It first reports the call to the instance observer if there is
 * one. It then runs the matching public delegate field if a test assigned it, otherwise calls the
 * base implementation when CallBase is true, and otherwise asks the instance behavior for a
 * result. The delegate fields, the CallBase flag and the behavior and observer fields form the
 * state that all overrides share. The Site property can also bind its getter and setter to one
 * stored value before it dispatches.
 */
using Microsoft.QualityTools.Testing.Fakes;
using System;
using System.ComponentModel;
using System.Xml;

namespace Fentania.Controllers.Fakes
{
    /// <summary>
    /// Stub type of Fentania.Controllers.FentaniaViewInfoController
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Controllers.FentaniaViewInfoController))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of FentaniaViewInfoController")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubFentaniaViewInfoController : Fentania.Controllers.FentaniaViewInfoController, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Controllers.FentaniaViewInfoController>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {

        /// <summary>
        /// Stub delegate type for BeginUpdate
        /// </summary>
                    public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action BeginUpdate01;


        /// <summary>
        /// Stub delegate type for get_CanRaiseEvents
        /// </summary>
                    public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> CanRaiseEventsGet;

        /// <summary>
        /// Stub delegate type for Clone
        /// </summary>
                    public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelApplication, DevExpress.ExpressApp.Controller> CloneIModelApplication;

        /// <summary>
        /// Stub delegate type for CreateNode
        /// </summary>
                    public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Xml.XmlNode> CreateDetailViewNode01;

        /// <summary>
        /// Stub delegate type for CreateNode
        /// </summary>
                    public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Xml.XmlNode> CreateListViewNode01;

        /// <summary>
        /// Stub delegate type for CreateNode
        /// </summary>
                    public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Editors.PropertyEditor, System.Xml.XmlNode> CreatePropertyEditorNodePropertyEditor;


        /// <summary>
        /// Stub delegate type for CustomizeTypesInfo
        /// </summary>
                    public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.DC.ITypesInfo> CustomizeTypesInfoITypesInfo;

        /// <summary>
        /// Stub delegate type for Dispose
        /// </summary>
                    public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> DisposeBoolean;

        /// <summary>
        /// Stub delegate type for EndUpdate
        /// </summary>
                    public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action EndUpdate01;


        /// <summary>
        /// Stub delegate type for GetItemCaption
        /// </summary>
                    public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetActionItemCaption01;


        /// <summary>
        /// Stub delegate type for GetDiagnosticInfo
        /// </summary>
                    public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetDiagnosticInfoObjectString01;

        /// <summary>
        /// Stub delegate type for GetService
        /// </summary>
                    public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, object> GetServiceType;


        /// <summary>
        /// Stub delegate type for OnActivated
        /// </summary>
                    public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnActivated01;

        /// <summary>
        /// Stub delegate type for OnAfterConstruction
        /// </summary>
                    public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnAfterConstruction01;


        /// <summary>
        /// Stub delegate type for OnCustomizeDetailViewNodeInfo
        /// </summary>
                    public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Base.CustomizeNodeInfoArgs<DevExpress.ExpressApp.View>> OnCustomizeDetailViewNodeInfoCustomizeNodeInfoArgsOfView;

        /// <summary>
        /// Stub delegate type for OnCustomizeListViewNodeInfo
        /// </summary>
                    public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Base.CustomizeNodeInfoArgs<DevExpress.ExpressApp.View>> OnCustomizeListViewNodeInfoCustomizeNodeInfoArgsOfView;

        /// <summary>
        /// Stub delegate type for OnCustomizePropertyEditorNodeInfo
        /// </summary>
                    public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Base.CustomizeNodeInfoArgs<DevExpress.ExpressApp.Editors.PropertyEditor>> OnCustomizePropertyEditorNodeInfoCustomizeNodeInfoArgsOfPropertyEditor;


        /// <summary>
        /// Stub delegate type for OnDeactivated
        /// </summary>
                    public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnDeactivated01;

        /// <summary>
        /// Stub delegate type for OnFrameAssigned
        /// </summary>
                    public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnFrameAssigned01;


        /// <summary>
        /// Stub delegate type for get_Site
        /// </summary>
                    public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.ComponentModel.ISite> SiteGet;

        /// <summary>
        /// Stub delegate type for set_Site
        /// </summary>
                    public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.ComponentModel.ISite> SiteSetISite;

        /// <summary>
        /// Stub delegate type for ToString
        /// </summary>
                    public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString01;

        /// <summary>
        /// Stub delegate type for UpdateAction
        /// </summary>
                    public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Actions.ActionBase> UpdateActionActivityActionBase;
        /// <summary>
        /// Read by every override to choose between the base implementation and the instance
        /// behavior. It is checked only after the matching delegate field is found null, so an
        /// assigned delegate always wins over CallBase. It defaults to false.
        /// </summary>
        private bool ___callBase;
        /// <summary>
        /// Per-instance behavior, null until a test assigns one; while null, the InstanceBehavior
        /// property falls back to the current global behavior.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        /// <summary>
        /// Per-instance observer, null until assigned; while null, the InstanceObserver property
        /// falls back to the current global observer, and with neither present no call is recorded.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>
        /// Initializes a new instance of the <see cref="StubFentaniaViewInfoController"/> class.
        /// </summary>
        public StubFentaniaViewInfoController()
        {
            // InitializeStub has an empty body, so a new stub has every delegate field null and
            // CallBase false. A call such as ToString then reaches InstanceBehavior.Result unless
            // the test first sets ToString01 or CallBase.
            this.InitializeStub();
        }

        /// <summary>
        /// Sets the stub of Component.Site()
        /// </summary>
        public void AttachBackingFieldToSite()
        {
            // The behavior is read through the IStub interface, so the fallback from a null
            // per-instance behavior to the current global one applies here too.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            System.ComponentModel.ISite value;
            // Binds only when the test has set neither Site delegate, CallBase is off and the
            // behavior can supply an initial ISite. After the first binding SiteGet is non-null,
            // so later calls skip this block and the binding happens at most once per stub.
            if (SiteGet == null && SiteSetISite == null && !this.___callBase && behavior.TryGetValue<System.ComponentModel.ISite>(this, out value))
            {
                // The getter and setter below both come from this one holder, so a value written
                // through SiteSetISite is read back by SiteGet. Example: the behavior yields site
                // A, the first get returns A, then setting B and getting again returns B.
                var holder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.ComponentModel.ISite>(value);
                this.SiteGet = holder.GetGetter();
                this.SiteSetISite = holder.GetSetter();
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates if the base method should be called instead of the fallback behavior
        /// </summary>
        public bool CallBase
        {
            get
            {
                return this.___callBase;
            }
            set
            {
                // Setting this to true makes every member with no delegate assigned run the
                // FentaniaViewInfoController or Component code instead of the behavior. It does
                // not override delegates that are already assigned.
                this.___callBase = value;
            }
        }


        /// <summary>
        /// Sets the stub of Controller.get_CanRaiseEvents()
        /// </summary>
        protected override bool CanRaiseEvents
        {
            get
            {
                // The observer is read through IStubObservable so that a null per-instance
                // observer falls back to the current global one.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> value;
                    // A property getter has no method group to pass, so StubRuntime.BindProperty
                    // builds a delegate for Component.CanRaiseEvents. The true argument selects
                    // the getter, just as the false passed in the Site setter selects the setter.
                    value = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::System.ComponentModel.Component), "CanRaiseEvents", true, typeof(bool));
                    // The call is recorded before any handler runs, so the observer sees it even
                    // if the handler or the base code then throws.
                    observer.Enter(typeof(global::System.ComponentModel.Component), value);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> handler = this.CanRaiseEventsGet;
                if (handler != null)
                {
                    // An assigned delegate takes full precedence; neither the base property nor
                    // the behavior is consulted.
                    return handler();
                }
                if (this.___callBase)
                {
                    // Reached only when CanRaiseEventsGet is null and CallBase is true, so the
                    // real Component logic decides.
                    return base.CanRaiseEvents;
                }
                else
                {
                    // The behavior receives the stub and the accessor name "get_CanRaiseEvents",
                    // and it alone decides which bool is returned.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubFentaniaViewInfoController, bool>(this, "get_CanRaiseEvents");
                }
            }
        }


        /// <summary>
        /// Sets the stub of Controller.Dispose(Boolean disposing)
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> value;
                // The Action<bool> type selects the Dispose(bool) overload, so the observer is
                // given a delegate to this override, not to the parameterless Dispose.
                value = this.Dispose;
                // Unlike the Component members in this class, Dispose is recorded against the
                // DevExpress Controller type, together with the disposing flag.
                observer.Enter(typeof(global::DevExpress.ExpressApp.Controller), value, disposing);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> handler = this.DisposeBoolean;
            if (handler != null)
            {
                // When DisposeBoolean is set, the base Dispose does not run, so any cleanup in the
                // controller or Component is skipped for this call.
                handler(disposing);
            }
            else if (this.___callBase)
            {
                // Runs the controller's own disposal chain with the same disposing flag the caller
                // passed.
                base.Dispose(disposing);
            }
            else
            {
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubFentaniaViewInfoController>(this, "Dispose");
            }
        }


        /// <summary>
        /// Sets the stub of Controller.GetService(Type service)
        /// </summary>
        protected override object GetService(global::System.Type service)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object> value;
                // The Func<Type, object> type binds the method group to this GetService override,
                // which is the delegate the observer receives.
                value = this.GetService;
                // The requested service type is passed along so the observer can tell which
                // lookups were made.
                observer.Enter(typeof(global::System.ComponentModel.Component), value, service);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object> handler = this.GetServiceType;
            if (handler != null)
            {
                // The handler's return value, including null, is handed back unchanged; the base
                // lookup is not attempted.
                return handler(service);
            }
            else if (this.___callBase)
            {
                // Reached only when GetServiceType is null and CallBase is true, so the
                // Component's own lookup answers.
                return base.GetService(service);
            }
            else
            {
                // The behavior decides the returned object from the stub and the name
                // "GetService"; the requested type is not passed to it.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubFentaniaViewInfoController, object>(this, "GetService");
            }
        }

        /// <summary>
        /// Called only from the constructor. Its body is empty, so construction adds no stub state
        /// beyond the field defaults.
        /// </summary>
        private void InitializeStub()
        {
        }

        /// <summary>
        /// Gets or sets the instance behavior.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // GetValueOrCurrent returns the assigned behavior, or the current global one when
                // the field is null. Every fallback branch in this class reads the behavior
                // through this property.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                // Assigning null brings back the fallback to the global behavior on the next read.
                this.___instanceBehavior = value;
            }
        }

        /// <summary>
        /// Gets or sets the instance observer.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // Returns the assigned observer, or the current global one when the field is null.
                // Each override checks the result for null before recording anything.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                // Assigning null brings back the fallback to the global observer.
                this.___instanceObserver = value;
            }
        }


        /// <summary>
        /// Sets the stub of FentaniaViewInfoController.OnCustomizeDetailViewNodeInfo(CustomizeNodeInfoArgs`1[DevExpress.ExpressApp.View] e)
        /// </summary>
        protected override void OnCustomizeDetailViewNodeInfo(Fentania.Base.CustomizeNodeInfoArgs<DevExpress.ExpressApp.View> e)
        {
            // This hook and the two below are the only members here that are recorded against
            // FentaniaViewInfoController itself rather than Component or Controller.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Base.CustomizeNodeInfoArgs<DevExpress.ExpressApp.View>> value;
                value = this.OnCustomizeDetailViewNodeInfo;
                // Recorded against FentaniaViewInfoController, the type that declares this hook,
                // with the args object e so an observer can inspect what was customised.
                observer.Enter(typeof(global::Fentania.Controllers.FentaniaViewInfoController), value, e);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Base.CustomizeNodeInfoArgs<DevExpress.ExpressApp.View>> handler = this.OnCustomizeDetailViewNodeInfoCustomizeNodeInfoArgsOfView;
            if (handler != null)
            {
                // The handler receives the same args object e, so changes it makes to e are
                // visible to the caller after it returns.
                handler(e);
            }
            else if (this.___callBase)
            {
                // Runs the controller's own detail-view customisation only when no delegate is set
                // and CallBase is true.
                base.OnCustomizeDetailViewNodeInfo(e);
            }
            else
            {
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubFentaniaViewInfoController>(this, "OnCustomizeDetailViewNodeInfo");
            }
        }


        /// <summary>
        /// Sets the stub of FentaniaViewInfoController.OnCustomizeListViewNodeInfo(CustomizeNodeInfoArgs`1[DevExpress.ExpressApp.View] e)
        /// </summary>
        protected override void OnCustomizeListViewNodeInfo(Fentania.Base.CustomizeNodeInfoArgs<DevExpress.ExpressApp.View> e)
        {
            // Mirrors the detail-view hook; only the delegate field it checks and the name given
            // to the behavior differ.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Base.CustomizeNodeInfoArgs<DevExpress.ExpressApp.View>> value;
                value = this.OnCustomizeListViewNodeInfo;
                observer.Enter(typeof(global::Fentania.Controllers.FentaniaViewInfoController), value, e);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Base.CustomizeNodeInfoArgs<DevExpress.ExpressApp.View>> handler = this.OnCustomizeListViewNodeInfoCustomizeNodeInfoArgsOfView;
            if (handler != null)
            {
                // The handler receives the caller's args object itself, so edits it makes persist
                // after the call.
                handler(e);
            }
            else if (this.___callBase)
            {
                base.OnCustomizeListViewNodeInfo(e);
            }
            else
            {
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubFentaniaViewInfoController>(this, "OnCustomizeListViewNodeInfo");
            }
        }


        /// <summary>
        /// Sets the stub of FentaniaViewInfoController.OnCustomizePropertyEditorNodeInfo(CustomizeNodeInfoArgs`1[DevExpress.ExpressApp.Editors.PropertyEditor] e)
        /// </summary>
        protected override void OnCustomizePropertyEditorNodeInfo(Fentania.Base.CustomizeNodeInfoArgs<DevExpress.ExpressApp.Editors.PropertyEditor> e)
        {
            // Mirrors the view hooks, but the args are typed for a PropertyEditor instead of a
            // View.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Base.CustomizeNodeInfoArgs<DevExpress.ExpressApp.Editors.PropertyEditor>> value;
                value = this.OnCustomizePropertyEditorNodeInfo;
                observer.Enter(typeof(global::Fentania.Controllers.FentaniaViewInfoController), value, e);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Base.CustomizeNodeInfoArgs<DevExpress.ExpressApp.Editors.PropertyEditor>> handler = this.OnCustomizePropertyEditorNodeInfoCustomizeNodeInfoArgsOfPropertyEditor;
            if (handler != null)
            {
                handler(e);
            }
            else if (this.___callBase)
            {
                // Falls back to the controller's own property-editor customisation when CallBase
                // is true.
                base.OnCustomizePropertyEditorNodeInfo(e);
            }
            else
            {
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubFentaniaViewInfoController>(this, "OnCustomizePropertyEditorNodeInfo");
            }
        }


        /// <summary>
        /// Sets the stub of Component.get_Site()
        /// </summary>
        public override global::System.ComponentModel.ISite Site
        {
            get
            {
                // Attaching first lets the behavior seed a shared backing value before SiteGet is
                // checked below, so the holder's getter can answer this very call.
                this.AttachBackingFieldToSite();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite> value;
                    // BindProperty with true builds a delegate for the Component.Site getter to
                    // hand to the observer.
                    value = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite>), this, typeof(global::System.ComponentModel.Component), "Site", true, typeof(global::System.ComponentModel.ISite));
                    observer.Enter(typeof(global::System.ComponentModel.Component), value);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ISite> handler = this.SiteGet;
                if (handler != null)
                {
                    // Once a holder is attached this returns the stored site, so getter and setter
                    // stay in step.
                    return handler();
                }
                if (this.___callBase)
                {
                    // Reached only when no getter delegate exists and CallBase is true; because
                    // the attach step requires CallBase to be false, it never ran in this case.
                    return base.Site;
                }
                else
                {
                    // Used only when the behavior had no initial ISite to seed a holder with,
                    // since a successful attach would have set SiteGet.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubFentaniaViewInfoController, global::System.ComponentModel.ISite>(this, "get_Site");
                }
            }
            set
            {
                // The setter attaches too, so a first write made before any read is stored in the
                // holder rather than sent to the behavior's VoidResult.
                this.AttachBackingFieldToSite();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite> setter;
                    // The false argument makes BindProperty return the Component.Site setter
                    // rather than the getter.
                    setter = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite>), this, typeof(global::System.ComponentModel.Component), "Site", false, typeof(global::System.ComponentModel.ISite));
                    // The new site value is passed so the observer can see what was assigned.
                    observer.Enter(typeof(global::System.ComponentModel.Component), setter, value);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ISite> handler = this.SiteSetISite;
                if (handler != null)
                {
                    // With a holder attached, this stores the value that the next get returns.
                    handler(value);
                }
                else if (this.___callBase)
                {
                    // The Component setter runs only when neither Site delegate is set and
                    // CallBase is true.
                    base.Site = value;
                }
                else
                {
                    ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubFentaniaViewInfoController>(this, "set_Site");
                }
            }
        }


        /// <summary>
        /// Sets the stub of Component.ToString()
        /// </summary>
        public override string ToString()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> value;
                // The Func<string> type picks the parameterless ToString, which is this override.
                value = this.ToString;
                observer.Enter(typeof(global::System.ComponentModel.Component), value);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> handler = this.ToString01;
            if (handler != null)
            {
                // An assigned ToString01 fully replaces the text; the base ToString is not called.
                return handler();
            }
            if (this.___callBase)
            {
                return base.ToString();
            }
            else
            {
                // The behavior decides the string from the stub and the name "ToString", so a
                // default stub's text depends on which behavior is current.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubFentaniaViewInfoController, string>(this, "ToString");
            }
        }
    }
}
