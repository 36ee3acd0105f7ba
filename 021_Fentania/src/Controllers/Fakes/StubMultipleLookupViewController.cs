using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Utils;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Fentania.Controllers.Fakes
{
    /// <summary>Stub type of Fentania.Controllers.MultipleLookupViewController </summary>
    [StubClass(typeof(MultipleLookupViewController))]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [System.Diagnostics.DebuggerDisplay("Stub of MultipleLookupViewController")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubMultipleLookupViewController : MultipleLookupViewController, IStub<MultipleLookupViewController>, IStub, IStubObservable, IPartialStub
    {
        #region StubConstructor

        /// <summary>Initializes a new instance of type StubMultipleLookupViewController</summary>
        public StubMultipleLookupViewController() 
        {
            // The body of InitializeStub is empty, so construction sets up no callbacks. Until a
            // test assigns one, every member falls through to CallBase or InstanceBehavior.
            this.InitializeStub();
        }
        #endregion

        #region Backing field for Site
        /// <summary>Sets the associated backing field to be used when executing the default behavior of <see cref="Site" />.</summary>
        public void AttachBackingFieldToSite() 
        {
            // A backing field is attached only when no Site callback is set, CallBase is false,
            // and the current behavior supplies an initial value for this instance. Otherwise a
            // test's own callbacks or the base Site would be silently replaced.
            if (SiteGet == null && SiteSetISite == null && !CallBase && InstanceBehavior.TryGetValue(this, out ISite value))
            {
                // The getter and setter share this single holder, so a value assigned through Site
                // is the value later read back from it.
                var instance = new StubValueHolder<ISite>(value);
                // Once both delegates are non-null, the guard above fails on every later call. The
                // attach therefore happens at most once, even though Site calls it on every
                // access.
                SiteGet = instance.GetGetter();
                SiteSetISite = instance.GetSetter();
            }
        }
        #endregion

        #region Property CallBase
        /// <summary>
        /// CallBase is false by default. In that state, members with no callback go to
        /// InstanceBehavior instead of the real controller logic.
        /// </summary>
        private bool ___callBase;

        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
        public bool CallBase
        {
            get { return ___callBase; }
            set { ___callBase = value; }
        }
        #endregion

        #region Property CanRaiseEvents
        /// <summary>Gets or sets the stub callback for getter of CanRaiseEvents</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures")]
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> CanRaiseEventsGet;
        /// <summary>Implements pass-through for getter of CanRaiseEvents</summary>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException">The stubs behaviors could not find an appropriate callback or result values for the method call</exception>
        protected override bool CanRaiseEvents
        {
            get
            {
                // InstanceObserver is read once into a local so the same observer is used for the
                // check and the notification.
                var instanceObserver = InstanceObserver;
                if (instanceObserver != null)
                {
                    // The delegate is bound only when an observer exists, because reflection-based
                    // binding is paid only for observed calls. It is registered under Component
                    // because CanRaiseEvents is declared there.
                    var observerDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(Component), "CanRaiseEvents", true, typeof(bool));
                    instanceObserver.Enter(typeof(Component), observerDelegate);
                }
                // The order is fixed: explicit callback first, then the real base getter if
                // CallBase is set, then the configured behavior. Reordering would change which of
                // them wins when several are set.
                if (CanRaiseEventsGet != null) return CanRaiseEventsGet();
                if (CallBase) return base.CanRaiseEvents;
                // The lookup key is the accessor name "get_CanRaiseEvents". A behavior that has no
                // result for this key may throw KeyNotFoundException.
                return InstanceBehavior.Result<StubMultipleLookupViewController, bool>(this, "get_CanRaiseEvents");
            }
        }
        #endregion

        #region Method Choice(DevExpress.ExpressApp.Actions.PopupWindowShowActionExecuteEventArgs)
        /// <summary>Gets or sets the stub callback for method Choice(DevExpress.ExpressApp.Actions.PopupWindowShowActionExecuteEventArgs)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<PopupWindowShowActionExecuteEventArgs> ChoicePopupWindowShowActionExecuteEventArgs;
        /// <summary>Implements pass-through for method Choice(DevExpress.ExpressApp.Actions.PopupWindowShowActionExecuteEventArgs)</summary>
        /// <param name="args">Parameter args of type DevExpress.ExpressApp.Actions.PopupWindowShowActionExecuteEventArgs for method Choice</param>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException">The stubs behaviors could not find an appropriate callback or result values for the method call</exception>
        protected override void Choice(PopupWindowShowActionExecuteEventArgs args)
        {
            var instanceObserver = InstanceObserver;
            // Unlike the property getters, this delegate is built even when no observer is
            // attached. It points at this override, so an observer replaying it goes through the
            // stub again.
            var observerDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<PopupWindowShowActionExecuteEventArgs>(this.Choice);
            // The observer hears the call before any callback runs. It is notified even if the
            // callback or behavior then throws.
            if (instanceObserver != null) instanceObserver.Enter(typeof(MultipleLookupViewController), observerDelegate, args);
            if (ChoicePopupWindowShowActionExecuteEventArgs != null)
            {
                ChoicePopupWindowShowActionExecuteEventArgs(args);
                // The return is needed so that a test callback fully replaces the real Choice and
                // the base selection logic does not also run.
                return;
            }
            if (CallBase)
            {
                base.Choice(args);
                return;
            }
            // With no callback and CallBase off, the void result is delegated to the behavior
            // under the key "Choice". Depending on the behavior, this is either a no-op or a
            // throw.
            InstanceBehavior.VoidResult<StubMultipleLookupViewController>(this, "Choice");
        }
        #endregion

        #region Property CollectionSource
        /// <summary>Gets or sets the stub callback for getter of CollectionSource</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures")]
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<CollectionSourceBase> CollectionSourceGet;
        /// <summary>Implements pass-through for getter of CollectionSource</summary>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException">The stubs behaviors could not find an appropriate callback or result values for the method call</exception>
        protected override CollectionSourceBase CollectionSource
        {
            get
            {
                var instanceObserver = InstanceObserver;
                if (instanceObserver != null)
                {
                    // Registered under MultipleLookupViewController, since CollectionSource is
                    // declared on that controller rather than on Component.
                    var observerDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<CollectionSourceBase>)StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<CollectionSourceBase>), this, typeof(MultipleLookupViewController), "CollectionSource", true, typeof(CollectionSourceBase));
                    instanceObserver.Enter(typeof(MultipleLookupViewController), observerDelegate);
                }
                if (CollectionSourceGet != null) return CollectionSourceGet();
                if (CallBase) return base.CollectionSource;
                // The fallback key is "get_CollectionSource". A default-value behavior would give
                // null here, and callers of the data source must cope with that.
                return InstanceBehavior.Result<StubMultipleLookupViewController, CollectionSourceBase>(this, "get_CollectionSource");
            }
        }
        #endregion

        #region Method CreateLookupView()
        /// <summary>Gets or sets the stub callback for method CreateLookupView()</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures")]
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<View> CreateLookupView01;
        /// <summary>Implements pass-through for method CreateLookupView()</summary>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException">The stubs behaviors could not find an appropriate callback or result values for the method call</exception>
        protected override View CreateLookupView()
        {
            var instanceObserver = InstanceObserver;
            var observerDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<View>(this.CreateLookupView);
            if (instanceObserver != null) instanceObserver.Enter(typeof(MultipleLookupViewController), observerDelegate);
            // The callback result is returned as is, so a null View from a test callback reaches
            // the caller unchanged.
            if (CreateLookupView01 != null) return CreateLookupView01();
            if (CallBase) return base.CreateLookupView();
            // The key is the plain method name "CreateLookupView", without the "get_" prefix that
            // property getters use.
            return InstanceBehavior.Result<StubMultipleLookupViewController, View>(this, "CreateLookupView");
        }
        #endregion

        #region Property Criteria
        /// <summary>Gets or sets the stub callback for getter of Criteria</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures")]
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<CriteriaOperator> CriteriaGet;
        /// <summary>Implements pass-through for getter of Criteria</summary>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException">The stubs behaviors could not find an appropriate callback or result values for the method call</exception>
        protected override CriteriaOperator Criteria
        {
            get
            {
                var instanceObserver = InstanceObserver;
                if (instanceObserver != null)
                {
                    var observerDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<CriteriaOperator>)StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<CriteriaOperator>), this, typeof(MultipleLookupViewController), "Criteria", true, typeof(CriteriaOperator));
                    instanceObserver.Enter(typeof(MultipleLookupViewController), observerDelegate);
                }
                // A null CriteriaOperator returned by the callback is passed through unchanged. In
                // the filtering library, a null criteria operator means no filter.
                if (CriteriaGet != null) return CriteriaGet();
                if (CallBase) return base.Criteria;
                return InstanceBehavior.Result<StubMultipleLookupViewController, CriteriaOperator>(this, "get_Criteria");
            }
        }
        #endregion

        #region Method CustomizeLookupTemplate(DevExpress.ExpressApp.Templates.IFrameTemplate)
        /// <summary>Gets or sets the stub callback for method CustomizeLookupTemplate(DevExpress.ExpressApp.Templates.IFrameTemplate)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<IFrameTemplate> CustomizeLookupTemplateIFrameTemplate;
        /// <summary>Implements pass-through for method CustomizeLookupTemplate(DevExpress.ExpressApp.Templates.IFrameTemplate)</summary>
        /// <param name="template">Parameter template of type DevExpress.ExpressApp.Templates.IFrameTemplate for method CustomizeLookupTemplate</param>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException">The stubs behaviors could not find an appropriate callback or result values for the method call</exception>
        protected override void CustomizeLookupTemplate(IFrameTemplate template)
        {
            var instanceObserver = InstanceObserver;
            var observerDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<IFrameTemplate>(this.CustomizeLookupTemplate);
            // The template argument is passed to the observer, so a test can check which template
            // was customized.
            if (instanceObserver != null) instanceObserver.Enter(typeof(MultipleLookupViewController), observerDelegate, template);
            if (CustomizeLookupTemplateIFrameTemplate != null)
            {
                CustomizeLookupTemplateIFrameTemplate(template);
                // Returning here skips base template setup entirely, so the callback must do
                // whatever setup the test needs.
                return;
            }
            if (CallBase)
            {
                base.CustomizeLookupTemplate(template);
                return;
            }
            InstanceBehavior.VoidResult<StubMultipleLookupViewController>(this, "CustomizeLookupTemplate");
        }
        #endregion

        #region Method Dispose(bool)
        /// <summary>Gets or sets the stub callback for method Dispose(bool)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> DisposeBoolean;
        /// <summary>Implements pass-through for method Dispose(bool)</summary>
        /// <param name="disposing">Parameter disposing of type System.Boolean for method Dispose</param>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException">The stubs behaviors could not find an appropriate callback or result values for the method call</exception>
        protected override void Dispose(bool disposing)
        {
            var instanceObserver = InstanceObserver;
            var observerDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>(this.Dispose);
            // The disposing flag is recorded, so a test can tell disposal from finalization.
            if (instanceObserver != null) instanceObserver.Enter(typeof(MultipleLookupViewController), observerDelegate, disposing);
            if (DisposeBoolean != null)
            {
                DisposeBoolean(disposing);
                return;
            }
            // Without CallBase or a callback, base.Dispose is not reached. Resources held by the
            // real controller are then not released through this path.
            if (CallBase)
            {
                base.Dispose(disposing);
                return;
            }
            // A throwing behavior makes Dispose throw, which also affects using blocks and
            // container teardown in tests.
            InstanceBehavior.VoidResult<StubMultipleLookupViewController>(this, "Dispose");
        }
        #endregion

        #region Method GetService(System.Type)
        /// <summary>Gets or sets the stub callback for method GetService(System.Type)</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures")]
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Type, object> GetServiceType;
        /// <summary>Implements pass-through for method GetService(System.Type)</summary>
        /// <param name="service">Parameter service of type System.Type for method GetService</param>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException">The stubs behaviors could not find an appropriate callback or result values for the method call</exception>
        protected override object GetService(Type service)
        {
            var instanceObserver = InstanceObserver;
            var observerDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Type, object>(this.GetService);
            // Registered under Component, where GetService is declared.
            if (instanceObserver != null) instanceObserver.Enter(typeof(Component), observerDelegate, service);
            // The requested service type goes to the callback, so one callback can answer
            // different service types differently.
            if (GetServiceType != null) return GetServiceType(service);
            if (CallBase) return base.GetService(service);
            return InstanceBehavior.Result<StubMultipleLookupViewController, object>(this, "GetService");
        }
        #endregion

        #region Stub Initialization
        /// <summary>Performs initialization of the stub</summary>
        private void InitializeStub()
        {
        }
        #endregion

        #region Stub Observation
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>Gets or sets an observer that is called before and after methods that <i>this</i> stub defines or overrides are invoked.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            // A per-instance observer takes precedence. Without one, the ambient current observer
            // from StubObservers is used. Setting null therefore falls back to the ambient
            // observer instead of disabling observation.
            get { return StubObservers.GetValueOrCurrent(___instanceObserver); }
            set { ___instanceObserver = value; }
        }
        #endregion

        #region Stub Behavior Definition
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        /// <summary>Gets or sets the behavior associated with every instance method that <i>this</i> stub defines or overrides.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            // Same rule as the observer: a per-instance behavior overrides the ambient current
            // one, and null restores the ambient one.
            get { return StubBehaviors.GetValueOrCurrent(___instanceBehavior); }
            set { ___instanceBehavior = value; }
        }
        #endregion

        #region Property Site
        /// <summary>Gets or sets the stub callback for getter of Site</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures")]
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ISite> SiteGet;
        /// <summary>Gets or sets the stub callback for setter of Site</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ISite> SiteSetISite;
        /// <summary>Implements pass-through for getter and setter of Site</summary>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException">The stubs behaviors could not find an appropriate callback or result values for the method call</exception>
        public override ISite Site
        {
            get
            {
                // The attach runs before the observer and the callback check, so a backing field
                // created from the behavior is already in place when SiteGet is consulted.
                AttachBackingFieldToSite();
                var instanceObserver = InstanceObserver;
                if (instanceObserver != null)
                {
                    // The final argument true binds the getter, and false below binds the setter.
                    // Both are reported against Component.
                    var observerDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ISite>)StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ISite>), this, typeof(Component), "Site", true, typeof(ISite));
                    instanceObserver.Enter(typeof(Component), observerDelegate);
                }
                if (SiteGet != null) return SiteGet();
                if (CallBase) return base.Site;
                return InstanceBehavior.Result<StubMultipleLookupViewController, ISite>(this, "get_Site");
            }
            set
            {
                // Calling the attach on set as well means the first write to Site also creates the
                // backing field. That value is kept for later reads.
                AttachBackingFieldToSite();
                var instanceObserver = InstanceObserver;
                if (instanceObserver != null)
                {
                    // The assigned value is passed to the observer, so a test can see what site a
                    // container tried to give the controller.
                    var observerDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ISite>)StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ISite>), this, typeof(Component), "Site", false, typeof(ISite));
                    instanceObserver.Enter(typeof(Component), observerDelegate, value);
                }
                if (SiteSetISite != null)
                {
                    SiteSetISite(value);
                    // After a setter callback runs, base.Site is not assigned. The real component
                    // only sees a site if the test routes it there.
                    return;
                }
                if (CallBase)
                {
                    base.Site = value;
                    return;
                }
                // The key "set_Site" is separate from "get_Site", so a behavior can handle reads
                // and writes differently.
                InstanceBehavior.VoidResult<StubMultipleLookupViewController>(this, "set_Site");
            }
        }
        #endregion

        #region Method ToString()
        /// <summary>Gets or sets the stub callback for method ToString()</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures")]
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString01;
        /// <summary>Implements pass-through for method ToString()</summary>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException">The stubs behaviors could not find an appropriate callback or result values for the method call</exception>
        public override string ToString()
        {
            var instanceObserver = InstanceObserver;
            var observerDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>(this.ToString);
            // ToString is also reported under Component, as it overrides the component's ToString.
            if (instanceObserver != null) instanceObserver.Enter(typeof(Component), observerDelegate);
            if (ToString01 != null) return ToString01();
            if (CallBase) return base.ToString();
            // The fallback key is "ToString". A default-value behavior may give null, which
            // debugger displays and string formatting must handle.
            return InstanceBehavior.Result<StubMultipleLookupViewController, string>(this, "ToString");
        }
        #endregion

        #region Method BeginUpdate()
        /// <summary>Gets or sets the stub callback for method BeginUpdate()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action BeginUpdate01;
        #endregion

        #region Method EndUpdate()
        /// <summary>Gets or sets the stub callback for method EndUpdate()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action EndUpdate01;
        #endregion

        #region Method OnActivated()
        /// <summary>Gets or sets the stub callback for method OnActivated()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnActivated01;
        #endregion

        #region Method OnAfterConstruction()
        /// <summary>Gets or sets the stub callback for method OnAfterConstruction()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnAfterConstruction01;
        #endregion

        #region Method OnDeactivated()
        /// <summary>Gets or sets the stub callback for method OnDeactivated()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnDeactivated01;
        #endregion

        #region Method OnFrameAssigned()
        /// <summary>Gets or sets the stub callback for method OnFrameAssigned()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnFrameAssigned01;
        #endregion

        #region Method OnViewChanged()
        /// <summary>Gets or sets the stub callback for method OnViewChanged()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnViewChanged01;
        #endregion

        #region Method OnViewChanging(DevExpress.ExpressApp.View)
        /// <summary>Gets or sets the stub callback for method OnViewChanging(DevExpress.ExpressApp.View)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<View> OnViewChangingView;
        #endregion

        #region Method OnViewControllersActivated()
        /// <summary>Gets or sets the stub callback for method OnViewControllersActivated()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnViewControllersActivated01;
        #endregion

        #region Method OnViewControlsCreated()
        /// <summary>Gets or sets the stub callback for method OnViewControlsCreated()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnViewControlsCreated01;
        #endregion

        #region Method OnViewControlsDestroying()
        /// <summary>Gets or sets the stub callback for method OnViewControlsDestroying()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnViewControlsDestroying01;
        #endregion

        #region Method CloneIModelApplication(DevExpress.ExpressApp.Model.IModelApplication)
        /// <summary>Gets or sets the stub callback for method CloneIModelApplication(DevExpress.ExpressApp.Model.IModelApplication)</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures")]
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IModelApplication, Controller> CloneIModelApplication;
        #endregion

        #region Method CustomizeTypesInfoITypesInfo(DevExpress.ExpressApp.DC.ITypesInfo)
        /// <summary>Gets or sets the stub callback for method CustomizeTypesInfoITypesInfo(DevExpress.ExpressApp.DC.ITypesInfo)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ITypesInfo> CustomizeTypesInfoITypesInfo;
        #endregion

        #region Method UpdateActionActivityActionBase(DevExpress.ExpressApp.Actions.ActionBase)
        /// <summary>Gets or sets the stub callback for method UpdateActionActivityActionBase(DevExpress.ExpressApp.Actions.ActionBase)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ActionBase> UpdateActionActivityActionBase;
        #endregion

    }
}
