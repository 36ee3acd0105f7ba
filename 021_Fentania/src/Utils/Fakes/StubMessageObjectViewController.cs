/*
 * StubMessageObjectViewController is a test double for MessageObjectViewController that lets a
 * test replace several of its members. These are the message caption and text setters,
 * UpdateTexts, UpdateWindowTemplate, Dispose, GetService, ToString, CanRaiseEvents and Site. Every
 * override follows the same order: notify the instance observer if one exists, then run the
 * matching delegate field if set, else call the base member when CallBase is true, else ask the
 * instance behavior for a result. The Site property also calls AttachBackingFieldToSite on every
 * get and set. That call can turn a value from the behavior into a shared getter/setter pair, so a
 * value set through Site is the one read back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Fentania.Utils.Fakes {
    [DebuggerNonUserCode]
    [StubClass(typeof(Fentania.Utils.MessageObjectViewController))]
    [DebuggerDisplay("Stub of MessageObjectViewController")]
    public class StubMessageObjectViewController : global::Fentania.Utils.MessageObjectViewController, IStub<global::Fentania.Utils.MessageObjectViewController>, IStub, IStubObservable, IPartialStub {
        /// <summary>
        /// Each public delegate field stands for one base member, named by the member plus its
        /// parameter types; an override here that reads a non-null field runs it instead of the
        /// base code or the behavior.
        /// </summary>
        public FakesDelegates.Action BeginUpdate01;

        public FakesDelegates.Func<bool> CanRaiseEventsGet;

        public FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication, global::DevExpress.ExpressApp.Controller> CloneIModelApplication;

        public FakesDelegates.Action<global::DevExpress.ExpressApp.DC.ITypesInfo> CustomizeTypesInfoITypesInfo;

        public FakesDelegates.Action<bool> DisposeBoolean;

        public FakesDelegates.Action EndUpdate01;

        public FakesDelegates.Func<Type, object> GetServiceType;

        public FakesDelegates.Action OnActivated01;

        public FakesDelegates.Action OnAfterConstruction01;

        public FakesDelegates.Action OnDeactivated01;

        public FakesDelegates.Action OnFrameAssigned01;

        public FakesDelegates.Action OnViewChanged01;

        public FakesDelegates.Action<global::DevExpress.ExpressApp.View> OnViewChangingView;

        public FakesDelegates.Action OnViewControllersActivated01;

        public FakesDelegates.Action OnViewControlsCreated01;

        public FakesDelegates.Action OnViewControlsDestroying01;

        public FakesDelegates.Action SetMessageCaption01;

        public FakesDelegates.Action<global::DevExpress.ExpressApp.Editors.ViewItem> SetMessageTextViewItem;

        /// <summary>
        /// SiteGet and SiteSetISite may be set by a test or filled in together by
        /// AttachBackingFieldToSite.
        /// </summary>
        public FakesDelegates.Func<ISite> SiteGet;

        public FakesDelegates.Action<ISite> SiteSetISite;

        public FakesDelegates.Func<string> ToString01;

        public FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ActionBase> UpdateActionActivityActionBase;

        public FakesDelegates.Action UpdateTexts01;

        public FakesDelegates.Action UpdateWindowTemplate01;

        /// <summary>
        /// Checked only after the replacement delegate is found to be null, so a set delegate
        /// always wins over CallBase.
        /// </summary>
        private bool ___callBase;

        private IStubBehavior ___instanceBehavior;

        private IStubObserver ___instanceObserver;

        public StubMessageObjectViewController() {
            this.InitializeStub();
        }

        /// <summary>
        /// Installs the getter/setter pair only when neither Site delegate is set, CallBase is
        /// false and the behavior supplies an initial value through TryGetValue. For example, if
        /// the behavior yields site A, the first Site read returns A. A later Site = B goes through
        /// the holder's setter, and the next read returns B. Once the delegates are non-null, later
        /// calls skip the block, so the holder is created at most once unless a test clears both
        /// fields.
        /// </summary>
        public void AttachBackingFieldToSite() {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior stub = this.InstanceBehavior;
            ISite value;
            if (((((this.SiteGet == null) 
                        && (this.SiteSetISite == null)) 
                        && (this.___callBase == false)) 
                        && stub.TryGetValue(this, out value))) {
                // A single holder backs both delegates, which is what makes the getter see what
                // the setter stored.
                StubValueHolder<ISite> holder = new StubValueHolder<ISite>(value);
                this.SiteGet = holder.GetGetter();
                this.SiteSetISite = holder.GetSetter();
            }
        }

        public bool CallBase {
            get {
                return this.___callBase;
            }
            set {
                this.___callBase = value;
            }
        }

        protected override bool CanRaiseEvents {
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
                if ((observer != null)) {
                    // BindProperty gives the observer a delegate for the CanRaiseEvents getter
                    // declared on Component; the true argument appears here for the getter, and
                    // false in the Site setter.
                    FakesDelegates.Func<bool> observed = ((FakesDelegates.Func<bool>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(global::System.ComponentModel.Component), "CanRaiseEvents", true, typeof(bool))));
                    observer.Enter(typeof(global::System.ComponentModel.Component), observed);
                }
                FakesDelegates.Func<bool> hook = this.CanRaiseEventsGet;
                if ((hook != null)) {
                    return hook();
                }
                if (this.___callBase) {
                    return base.CanRaiseEvents;
                }
                // The accessor name "get_CanRaiseEvents" is passed as the member name, not the
                // property name.
                return this.InstanceBehavior.Result<StubMessageObjectViewController, bool>(this, "get_CanRaiseEvents");
            }
        }

        /// <summary>
        /// With a DisposeBoolean delegate, or with CallBase false, base disposal never runs;
        /// resources the base would release stay untouched unless CallBase is true.
        /// </summary>
        protected override void Dispose(bool disposing) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
            if ((observer != null)) {
                FakesDelegates.Action<bool> observed = this.Dispose;
                observer.Enter(typeof(global::DevExpress.ExpressApp.ViewController), observed, disposing);
            }
            FakesDelegates.Action<bool> hook = this.DisposeBoolean;
            if ((hook != null)) {
                hook(disposing);
                return;
            }
            if (this.___callBase) {
                base.Dispose(disposing);
                return;
            }
            // VoidResult lets the behavior act on a void call, since there is no value to return.
            this.InstanceBehavior.VoidResult<StubMessageObjectViewController>(this, "Dispose");
        }

        protected override object GetService(Type service) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
            if ((observer != null)) {
                FakesDelegates.Func<Type, object> observed = this.GetService;
                observer.Enter(typeof(global::System.ComponentModel.Component), observed, service);
            }
            // A non-null GetServiceType decides every service lookup, including returning null for
            // types it does not handle.
            FakesDelegates.Func<Type, object> hook = this.GetServiceType;
            if ((hook != null)) {
                return hook(service);
            }
            if (this.___callBase) {
                return base.GetService(service);
            }
            return this.InstanceBehavior.Result<StubMessageObjectViewController, object>(this, "GetService");
        }

        private void InitializeStub() {
        }

        public IStubBehavior InstanceBehavior {
            get {
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }

        public IStubObserver InstanceObserver {
            get {
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }

        /// <summary>
        /// Replacing this in a test stops the controller's own caption logic from running unless
        /// CallBase is true.
        /// </summary>
        protected override void SetMessageCaption() {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
            if ((observer != null)) {
                FakesDelegates.Action observed = this.SetMessageCaption;
                observer.Enter(typeof(global::Fentania.Utils.MessageObjectViewController), observed);
            }
            FakesDelegates.Action hook = this.SetMessageCaption01;
            if ((hook != null)) {
                hook();
                return;
            }
            if (this.___callBase) {
                base.SetMessageCaption();
                return;
            }
            this.InstanceBehavior.VoidResult<StubMessageObjectViewController>(this, "SetMessageCaption");
        }

        /// <summary>
        /// The same ViewItem argument is passed to the observer, the hook and the base method.
        /// </summary>
        protected override void SetMessageText(global::DevExpress.ExpressApp.Editors.ViewItem viewItem) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
            if ((observer != null)) {
                FakesDelegates.Action<global::DevExpress.ExpressApp.Editors.ViewItem> observed = this.SetMessageText;
                observer.Enter(typeof(global::Fentania.Utils.MessageObjectViewController), observed, viewItem);
            }
            FakesDelegates.Action<global::DevExpress.ExpressApp.Editors.ViewItem> hook = this.SetMessageTextViewItem;
            if ((hook != null)) {
                hook(viewItem);
                return;
            }
            if (this.___callBase) {
                base.SetMessageText(viewItem);
                return;
            }
            this.InstanceBehavior.VoidResult<StubMessageObjectViewController>(this, "SetMessageText");
        }

        public override global::System.ComponentModel.ISite Site {
            get {
                // Must run before the hook lookup below, so a behavior-supplied value is turned
                // into SiteGet on the first read.
                this.AttachBackingFieldToSite();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
                if ((observer != null)) {
                    FakesDelegates.Func<global::System.ComponentModel.ISite> observed = ((FakesDelegates.Func<global::System.ComponentModel.ISite>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(FakesDelegates.Func<global::System.ComponentModel.ISite>), this, typeof(global::System.ComponentModel.Component), "Site", true, typeof(global::System.ComponentModel.ISite))));
                    observer.Enter(typeof(global::System.ComponentModel.Component), observed);
                }
                FakesDelegates.Func<global::System.ComponentModel.ISite> hook = this.SiteGet;
                if ((hook != null)) {
                    return hook();
                }
                if (this.___callBase) {
                    return base.Site;
                }
                // Reached only when AttachBackingFieldToSite did not install a getter, CallBase is
                // false and no test set SiteGet.
                return this.InstanceBehavior.Result<StubMessageObjectViewController, global::System.ComponentModel.ISite>(this, "get_Site");
            }
            set {
                // Called on the setter path too, so a write made before any read still lands in
                // the shared holder.
                this.AttachBackingFieldToSite();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
                if ((observer != null)) {
                    FakesDelegates.Action<global::System.ComponentModel.ISite> observed = ((FakesDelegates.Action<global::System.ComponentModel.ISite>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(FakesDelegates.Action<global::System.ComponentModel.ISite>), this, typeof(global::System.ComponentModel.Component), "Site", false, typeof(global::System.ComponentModel.ISite))));
                    observer.Enter(typeof(global::System.ComponentModel.Component), observed, value);
                }
                FakesDelegates.Action<global::System.ComponentModel.ISite> hook = this.SiteSetISite;
                if ((hook != null)) {
                    hook(value);
                    return;
                }
                if (this.___callBase) {
                    base.Site = value;
                    return;
                }
                // Without a delegate or CallBase, the assigned site is only reported to the
                // behavior and is not stored by this stub.
                this.InstanceBehavior.VoidResult<StubMessageObjectViewController>(this, "set_Site");
            }
        }

        /// <summary>
        /// Without a hook or CallBase, the string comes from the behavior rather than Component's
        /// own ToString.
        /// </summary>
        public override string ToString() {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
            if ((observer != null)) {
                FakesDelegates.Func<string> observed = this.ToString;
                observer.Enter(typeof(global::System.ComponentModel.Component), observed);
            }
            FakesDelegates.Func<string> hook = this.ToString01;
            if ((hook != null)) {
                return hook();
            }
            if (this.___callBase) {
                return base.ToString();
            }
            return this.InstanceBehavior.Result<StubMessageObjectViewController, string>(this, "ToString");
        }

        /// <summary>
        /// UpdateTexts is dispatched through the observer, the UpdateTexts01 delegate, CallBase and
        /// then the behavior, in that order.
        /// </summary>
        protected override void UpdateTexts() {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
            if ((observer != null)) {
                FakesDelegates.Action observed = this.UpdateTexts;
                observer.Enter(typeof(global::Fentania.Utils.MessageObjectViewController), observed);
            }
            FakesDelegates.Action hook = this.UpdateTexts01;
            if ((hook != null)) {
                hook();
                return;
            }
            if (this.___callBase) {
                base.UpdateTexts();
                return;
            }
            this.InstanceBehavior.VoidResult<StubMessageObjectViewController>(this, "UpdateTexts");
        }

        /// <summary>
        /// The UpdateWindowTemplate01 delegate or the behavior replaces the base template update
        /// unless CallBase is true.
        /// </summary>
        protected override void UpdateWindowTemplate() {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
            if ((observer != null)) {
                FakesDelegates.Action observed = this.UpdateWindowTemplate;
                observer.Enter(typeof(global::Fentania.Utils.MessageObjectViewController), observed);
            }
            FakesDelegates.Action hook = this.UpdateWindowTemplate01;
            if ((hook != null)) {
                hook();
                return;
            }
            if (this.___callBase) {
                base.UpdateWindowTemplate();
                return;
            }
            this.InstanceBehavior.VoidResult<StubMessageObjectViewController>(this, "UpdateWindowTemplate");
        }
    }
}
