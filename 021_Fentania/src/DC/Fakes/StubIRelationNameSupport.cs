/*
 * Stub of IRelationNameSupport whose RelationName getter and setter forward to two public delegate
 * fields. Before each get or set, AttachBackingFieldToRelationName may install a shared value
 * holder, so that a value written by the setter is what the getter later returns. An observer, if
 * present, is notified before each access, and any accessor whose delegate is still null defers to
 * the instance behavior.
 */
using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Fentania.DC.Fakes {
    /// <summary>
    /// Stub type of Fentania.DC.IRelationNameSupport
    /// </summary>
    [StubClass(typeof(global::Fentania.DC.IRelationNameSupport))]
    [DebuggerDisplay("Stub of IRelationNameSupport")]
    [DebuggerNonUserCode]
    public class StubIRelationNameSupport : StubBase<global::Fentania.DC.IRelationNameSupport>, global::Fentania.DC.IRelationNameSupport {
        /// <summary>
        /// Sets the stub of IRelationNameSupport.RelationName.get()
        /// </summary>
        public FakesDelegates.Func<String> RelationNameGet;
        /// <summary>
        /// Sets the stub of IRelationNameSupport.RelationName.set(String value)
        /// </summary>
        public FakesDelegates.Action<String> RelationNameSetString;
        /// <summary>
        /// Initializes a new instance of the <see cref="StubIRelationNameSupport"/> class.
        /// </summary>
        public StubIRelationNameSupport() {
        }
        string global::Fentania.DC.IRelationNameSupport.RelationName {
            get {
                // Attaching runs before the delegate is read, so even the first access on a new
                // stub can use the holder.
                this.AttachBackingFieldToRelationName();
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if (observer != null) {
                    // BindProperty's true flag binds the getter here; the setter below passes
                    // false and gets an Action instead.
                    FakesDelegates.Func<string> call = (FakesDelegates.Func<string>)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(global::Fentania.DC.IRelationNameSupport), "RelationName", true, typeof(System.String));
                    observer.Enter(typeof(global::Fentania.DC.IRelationNameSupport), call);
                }
                FakesDelegates.Func<string> getter = RelationNameGet;
                if ((getter != null)) {
                    return getter();
                }
                // Only reached when no getter delegate exists, either from the test or from an
                // attached holder.
                return ((IStub)(this)).InstanceBehavior.Result<StubIRelationNameSupport, System.String>(this, "Fentania.DC.IRelationNameSupport.get_RelationName");
            }
            set {
                this.AttachBackingFieldToRelationName();
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if (observer != null) {
                    FakesDelegates.Action<string> call = (FakesDelegates.Action<string>)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(global::Fentania.DC.IRelationNameSupport), "RelationName", false, typeof(System.String));
                    // Unlike the getter, the observer also receives the value being assigned.
                    observer.Enter(typeof(global::Fentania.DC.IRelationNameSupport), call, value);
                }
                FakesDelegates.Action<string> setter = RelationNameSetString;
                if ((setter != null)) {
                    // When a holder is attached, this stores the value, so the next get returns
                    // it.
                    setter(value);
                }
                else {
                    ((IStub)(this)).InstanceBehavior.VoidResult<StubIRelationNameSupport>(this, "Fentania.DC.IRelationNameSupport.set_RelationName");
                }
            }
        }
        /// <summary>
        /// Attaches backing field to RelationName
        /// </summary>
        public void AttachBackingFieldToRelationName() {
            IStubBehavior behavior = ((IStub)(this)).InstanceBehavior;
            string initialValue;
            // Attaching happens only when both delegates are null, so a delegate the test assigned
            // is never replaced, and once a holder is attached later calls do nothing; if just one
            // delegate is set, the other accessor keeps using the behavior.
            if (((this.RelationNameSetString == null) 
                        && (this.RelationNameGet == null))) {
                // When the behavior offers no value, nothing is attached and the attempt repeats
                // on every access.
                if (behavior.TryGetValue<string>(this, out initialValue)) {
                    // Both delegates come from this one holder and share its value: with initial
                    // value "A", setting "B" makes the next get return "B".
                    StubValueHolder<string> holder = new StubValueHolder<string>(initialValue);
                    this.RelationNameGet = holder.GetGetter();
                    this.RelationNameSetString = holder.GetSetter();
                }
            }
        }
    }
}
