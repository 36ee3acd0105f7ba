/*
 * StubMessageObject is a test double for MessageObject that lets a test replace GetDetailViewId
 * with a delegate or forward it to the real implementation. Each call first notifies the instance
 * observer, if there is one. It then uses the first available of three sources: the
 * GetDetailViewIdMessageType delegate, the base method when CallBase is true, or the configured
 * stub behavior. The three constructors forward to the matching base constructors, and
 * InitializeStub is called after each one but does nothing.
 */
using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Fentania.Utils.Fakes {
    [DebuggerNonUserCode]
    [StubClass(typeof(Fentania.Utils.MessageObject))]
    [DebuggerDisplay("Stub of MessageObject")]
    public class StubMessageObject : global::Fentania.Utils.MessageObject, IStub<global::Fentania.Utils.MessageObject>, IStub, IStubObservable, IPartialStub {
        /// <summary>
        /// When non-null, this delegate takes priority over both CallBase and the behavior, and its
        /// return value becomes the result of GetDetailViewId.
        /// </summary>
        public FakesDelegates.Func<global::Fentania.Utils.MessageType, string> GetDetailViewIdMessageType;

        /// <summary>
        /// Only consulted when no replacement delegate is set; true forwards calls to
        /// MessageObject's own code.
        /// </summary>
        private bool ___callBase;

        private IStubBehavior ___instanceBehavior;

        private IStubObserver ___instanceObserver;

        public StubMessageObject() {
            this.InitializeStub();
        }

        public StubMessageObject(string caption, string text) 
                : base(caption, text) {
            this.InitializeStub();
        }

        public StubMessageObject(string caption, string text, object[] pars) 
                : base(caption, text, pars) {
            this.InitializeStub();
        }

        public bool CallBase {
            get {
                return this.___callBase;
            }
            set {
                this.___callBase = value;
            }
        }

        public override string GetDetailViewId(global::Fentania.Utils.MessageType messageType) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
            if ((observer != null)) {
                FakesDelegates.Func<global::Fentania.Utils.MessageType, string> observed = this.GetDetailViewId;
                observer.Enter(typeof(global::Fentania.Utils.MessageObject), observed, messageType);
            }
            // The hook is copied to a local first, so a delegate cleared by another thread after
            // the null check is still the one invoked.
            FakesDelegates.Func<global::Fentania.Utils.MessageType, string> hook = this.GetDetailViewIdMessageType;
            if ((hook != null)) {
                return hook(messageType);
            }
            if (this.___callBase) {
                return base.GetDetailViewId(messageType);
            }
            // The member name passed here lets the behavior tell which member is asking for a
            // value.
            return this.InstanceBehavior.Result<StubMessageObject, string>(this, "GetDetailViewId");
        }

        private void InitializeStub() {
        }

        public IStubBehavior InstanceBehavior {
            get {
                // A null stored behavior is handed to StubBehaviors.GetValueOrCurrent, so a
                // behavior is supplied even when none was assigned to this instance.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }

        public IStubObserver InstanceObserver {
            get {
                // The observer may still come back null, and each override checks for that before
                // calling Enter.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
    }
}
