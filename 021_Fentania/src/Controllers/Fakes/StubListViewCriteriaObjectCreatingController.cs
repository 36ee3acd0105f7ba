using System;
using System.ComponentModel;
using System.Diagnostics;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Fentania.Controllers;

namespace Fentania.Controllers.Fakes
{
    /// <summary>Stub of ListViewCriteriaObjectCreatingController</summary>
    [StubClass(typeof(ListViewCriteriaObjectCreatingController))]
    [DebuggerDisplay("Stub of ListViewCriteriaObjectCreatingController")]
    [DebuggerNonUserCode]
    public class StubListViewCriteriaObjectCreatingController : ListViewCriteriaObjectCreatingController, IStub<ListViewCriteriaObjectCreatingController>, IStub, IStubObservable, IPartialStub
    {
        #region Fields

        /// <summary>
        /// Gets or sets the corresponding call base value to
        /// execute the actual member body instead of a stub
        /// behavior.
        /// </summary>
        public bool CallBase
        {
            get { return ___callBase; }
            set { ___callBase = value; }
        }
        /// <summary>
        /// False by default, so a member with no delegate goes to InstanceBehavior rather than to
        /// the real controller code.
        /// </summary>
        private bool ___callBase;

        /// <summary>
        /// Backing field for interface property <see cref="IStub.InstanceBehavior"/>.
        /// </summary>
        private IStubBehavior ___instanceBehavior;

        /// <summary>
        /// Gets or sets the instance behavior.
        /// </summary>
        public IStubBehavior InstanceBehavior
        {
            // With no behaviour assigned to this instance, the getter falls back to the current
            // ambient behaviour, so callers get a value without setting one per stub.
            get { return StubBehaviors.GetValueOrCurrent(___instanceBehavior); }
            set { ___instanceBehavior = value; }
        }

        /// <summary>
        /// Backing field for interface property <see cref="IStubObservable.InstanceObserver"/>.
        /// </summary>
        private IStubObserver ___instanceObserver;

        /// <summary>
        /// Gets or sets the instance observer.
        /// </summary>
        public IStubObserver InstanceObserver
        {
            // With no observer set for the instance, the getter falls back to the current ambient
            // observer, which may be null. Each member checks for null before recording.
            get { return StubObservers.GetValueOrCurrent(___instanceObserver); }
            set { ___instanceObserver = value; }
        }

        #endregion

        #region Stubs

        /// <summary>Sets the stub of Controller.Clone(IModelApplication modelApplication)</summary>
        public FakesDelegates.Func<IModelApplication, Controller> CloneIModelApplication;

        /// <summary>Sets the stub of Controller.OnViewChanged()</summary>
        public FakesDelegates.Action OnViewChanged01;

        /// <summary>Sets the stub of Component.Dispose(Boolean disposing)</summary>
        public FakesDelegates.Action<bool> DisposeBoolean;

        /// <summary>Sets the stub of ListViewCriteriaObjectCreatingController.GetGroupCriteriaOperator()</summary>
        public FakesDelegates.Func<GroupOperator> GetGroupCriteriaOperator01;

        /// <summary>Sets the stub of Controller.UpdateActionActivity(ActionBase action)</summary>
        public FakesDelegates.Action<ActionBase> UpdateActionActivityActionBase;

        /// <summary>Sets the stub of Controller.CustomizeTypesInfo(ITypesInfo typesInfo)</summary>
        public FakesDelegates.Action<ITypesInfo> CustomizeTypesInfoITypesInfo;

        /// <summary>Sets the stub of Controller.BeginUpdate()</summary>
        public FakesDelegates.Action BeginUpdate01;

        /// <summary>Sets the stub of Controller.EndUpdate()</summary>
        public FakesDelegates.Action EndUpdate01;

        /// <summary>Sets the stub of Component.GetService(Type service)</summary>
        public FakesDelegates.Func<Type, Object> GetServiceType;

        /// <summary>Sets the stub of Controller.OnViewChanging(View view)</summary>
        public FakesDelegates.Action<View> OnViewChangingView;

        /// <summary>Sets the stub of Controller.OnActivated()</summary>
        public FakesDelegates.Action OnActivated01;

        /// <summary>Sets the stub of Controller.OnFrameAssigned()</summary>
        public FakesDelegates.Action OnFrameAssigned01;

        /// <summary>Sets the stub of Component.get_CanRaiseEvents()</summary>
        public FakesDelegates.Func<bool> CanRaiseEventsGet;

        /// <summary>Sets the stub of Controller.OnAfterConstruction()</summary>
        public FakesDelegates.Action OnAfterConstruction01;

        /// <summary>Sets the stub of Controller.OnViewControlsCreated()</summary>
        public FakesDelegates.Action OnViewControlsCreated01;

        /// <summary>Sets the stub of Controller.OnViewControlsDestroying()</summary>
        public FakesDelegates.Action OnViewControlsDestroying01;

        /// <summary>Sets the stub of Object.ToString()</summary>
        public FakesDelegates.Func<string> ToString01;

        /// <summary>Sets the stub of Controller.OnDeactivated()</summary>
        public FakesDelegates.Action OnDeactivated01;

        /// <summary>Sets the stub of Controller.OnViewControllersActivated()</summary>
        public FakesDelegates.Action OnViewControllersActivated01;

        /// <summary>Sets the stub of Component.set_Site(ISite value)</summary>
        public FakesDelegates.Action<ISite> SiteSetISite;

        /// <summary>Sets the stub of Component.get_Site()</summary>
        public FakesDelegates.Func<ISite> SiteGet;

        #endregion

        #region Constructors

        /// <summary>Initializes a new instance</summary>
        public StubListViewCriteriaObjectCreatingController()
        {
            // This is the only place the stub sets itself up; it adds no delegates, so every
            // member starts with no delegate.
            this.InitializeStub();
        }

        #endregion

        #region Methods

        private void InitializeStub()
        {
        }

        /// <summary>Attaches delegates to emulate <see cref="StubListViewCriteriaObjectCreatingController.Site" /> as a property with a backing field.</summary>
        public void AttachBackingFieldToSite()
        {
            // Resolving the behaviour once here gives a single, non-null source for the value that
            // seeds the backing field.
            var behavior = ((IStub)this).InstanceBehavior;
            ISite value;
            // A backing field is attached only when the test has set neither accessor delegate and
            // CallBase is off, so explicit delegates and the real Site are never replaced. It also
            // needs the behaviour to supply an initial value; otherwise both delegates stay null
            // and every access falls through to the behaviour.
            if (this.SiteGet == null && this.SiteSetISite == null && !___callBase && behavior.TryGetValue<ISite>(this, out value))
            {
                // Getter and setter share one holder, so a value written through the setter is
                // what the getter returns next.
                var valueHolder = new StubValueHolder<ISite>(value);
                this.SiteGet = valueHolder.GetGetter();
                this.SiteSetISite = valueHolder.GetSetter();
            }
        }

        /// <summary>Returns the value of property <see cref="StubListViewCriteriaObjectCreatingController.Site" />.</summary>
        public override ISite Site
        {
            get
            {
                // This must run before the delegate is read; otherwise the first access would skip
                // the backing field that this call may have just attached.
                this.AttachBackingFieldToSite();
                // Observer entry happens before dispatch, so every call is recorded whether a
                // delegate, the base member or the behaviour handles it.
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(System.ComponentModel.Component), (Delegate)(FakesDelegates.Func<ISite>)(object)StubRuntime.BindProperty(typeof(FakesDelegates.Func<ISite>), this, typeof(System.ComponentModel.Component), "Site", true, typeof(ISite)));
                // The delegate is copied to a local so that a null check and the call see the same
                // value, even if the field is changed between them.
                var d = this.SiteGet;
                if (d != null)
                    return d();
                // Dispatch order is fixed for every member: test delegate first, then the real
                // member when CallBase is set, then the instance behaviour keyed by the member
                // name.
                return ___callBase ? base.Site : ((IStub)this).InstanceBehavior.Result<StubListViewCriteriaObjectCreatingController, ISite>(this, "get_Site");
            }
            set
            {
                // The setter attaches the backing field for the same reason as the getter, so a
                // first write is stored rather than sent to the behaviour.
                this.AttachBackingFieldToSite();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(System.ComponentModel.Component), (Delegate)(FakesDelegates.Action<ISite>)(object)StubRuntime.BindProperty(typeof(FakesDelegates.Action<ISite>), this, typeof(System.ComponentModel.Component), "Site", false, typeof(ISite)), value);
                // When the setter delegate comes from the backing field, a write goes only to the
                // holder and never reaches the base Site.
                var d = this.SiteSetISite;
                if (d != null)
                    d(value);
                else if (___callBase)
                    base.Site = value;
                else
                    ((IStub)this).InstanceBehavior.VoidResult<StubListViewCriteriaObjectCreatingController>(this, "set_Site");
            }
        }

        /// <summary>Returns the value of property <see cref="StubListViewCriteriaObjectCreatingController.CanRaiseEvents" />.</summary>
        protected override bool CanRaiseEvents
        {
            get
            {
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(System.ComponentModel.Component), (Delegate)(FakesDelegates.Func<bool>)(object)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(System.ComponentModel.Component), "CanRaiseEvents", true, typeof(bool)));
                var d = this.CanRaiseEventsGet;
                if (d != null)
                    return d();
                // Without a delegate or CallBase, the value comes from the behaviour under the
                // name "get_CanRaiseEvents". That name is what a behaviour must match to supply
                // it.
                return ___callBase ? base.CanRaiseEvents : ((IStub)this).InstanceBehavior.Result<StubListViewCriteriaObjectCreatingController, bool>(this, "get_CanRaiseEvents");
            }
        }

        /// <summary>Invokes the object.ToString.</summary>
        public override string ToString()
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(System.ComponentModel.Component), (Delegate)new FakesDelegates.Func<string>(this.ToString));
            var d = this.ToString01;
            if (d != null)
                return d();
            // ToString follows the same order, so debugger or log text stays stubbed unless
            // CallBase is set or a delegate is given.
            return ___callBase ? base.ToString() : ((IStub)this).InstanceBehavior.Result<StubListViewCriteriaObjectCreatingController, string>(this, "ToString");
        }

        /// <summary>Invokes the object.GetService.</summary>
        protected override Object GetService(Type service)
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(System.ComponentModel.Component), (Delegate)new FakesDelegates.Func<Type, Object>(this.GetService), service);
            var d = this.GetServiceType;
            if (d != null)
                return d(service);
            // A null service argument is passed as-is to whichever handler runs; no check is made
            // here.
            return ___callBase ? base.GetService(service) : ((IStub)this).InstanceBehavior.Result<StubListViewCriteriaObjectCreatingController, Object>(this, "GetService");
        }

        /// <summary>Invokes the component.Dispose.</summary>
        protected override void Dispose(bool disposing)
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(ListViewCriteriaObjectCreatingController), (Delegate)new FakesDelegates.Action<bool>(this.Dispose), disposing);
            var d = this.DisposeBoolean;
            if (d != null)
                d(disposing);
            else if (___callBase)
                base.Dispose(disposing);
            else
                ((IStub)this).InstanceBehavior.VoidResult<StubListViewCriteriaObjectCreatingController>(this, "Dispose");
        }

        /// <summary>Invokes the listViewCriteriaObjectCreatingController.GetGroupCriteriaOperator.</summary>
        public override GroupOperator GetGroupCriteriaOperator()
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(ListViewCriteriaObjectCreatingController), (Delegate)new FakesDelegates.Func<GroupOperator>(this.GetGroupCriteriaOperator));
            var d = this.GetGroupCriteriaOperator01;
            if (d != null)
                return d();
            // This is the controller's own criteria step. Setting GetGroupCriteriaOperator01 lets
            // a test supply the GroupOperator directly, and CallBase runs the real criteria
            // building.
            return ___callBase ? base.GetGroupCriteriaOperator() : ((IStub)this).InstanceBehavior.Result<StubListViewCriteriaObjectCreatingController, GroupOperator>(this, "GetGroupCriteriaOperator");
        }

        #endregion
    }
}
