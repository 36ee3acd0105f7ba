/*
 * Stands in for FentaniaApplicationContextAttribute in tests by overriding the Attribute members
 * Equals, GetHashCode, TypeId, IsDefaultAttribute and Match. Each override follows the same order.
 * It first reports the call to InstanceObserver when one is present, then returns the result of
 * the matching public delegate field if a test has set it. Otherwise it calls the base member when
 * CallBase is true, or asks InstanceBehavior for a result named after the member. InstanceBehavior
 * and InstanceObserver keep per-instance values in private fields and fall back to StubBehaviors
 * and StubObservers when those are unset.
 */
namespace Fentania.Fakes {
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Diagnostics;

    
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.FentaniaApplicationContextAttribute))]
    [System.Diagnostics.DebuggerDisplayAttribute("Stub of FentaniaApplicationContextAttribute")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubFentaniaApplicationContextAttribute : global::Fentania.FentaniaApplicationContextAttribute, IStub<global::Fentania.FentaniaApplicationContextAttribute>, IStub, IStubObservable, IPartialStub {
        /// <summary>
        /// Per-instance behavior; it stays null until a test assigns InstanceBehavior, and the
        /// getter falls back to StubBehaviors meanwhile.
        /// </summary>
        private IStubBehavior ___instanceBehavior;
        private IStubObserver ___instanceObserver;
        /// <summary>
        /// When true, an override whose delegate field is null runs the inherited implementation
        /// instead of InstanceBehavior; a set delegate still takes precedence.
        /// </summary>
        public bool CallBase { get; set; }
        /// <summary>
        /// The base constructor runs before InitializeStub, while every delegate field is null and
        /// CallBase is false, so any override it reaches goes to InstanceBehavior.
        /// </summary>
        public StubFentaniaApplicationContextAttribute(string context) : 
                base(context) {
            this.InitializeStub();
        }
        public override bool Equals(object obj) {
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if (observer != null) {
                // The observer receives a delegate to this same override plus the argument, and
                // the declaring type reported is System.Attribute.
                FakesDelegates.Func<object, bool> invokeBody = this.Equals;
                observer.Enter(typeof(System.Attribute), invokeBody, obj);
            }
            // Copied to a local once, so the null check and the call see the same delegate even if
            // the field is reassigned in between.
            FakesDelegates.Func<object, bool> referenceStub = EqualsObject;
            if ((referenceStub != null)) {
                return referenceStub(obj);
            }
            if (this.CallBase) {
                return base.Equals(obj);
            }
            else {
                // Example: with EqualsObject null and CallBase false, the behavior is asked for a
                // bool result keyed by the name Equals.
                return ((IStub)(this)).InstanceBehavior.Result<StubFentaniaApplicationContextAttribute, bool>(this, "Equals");
            }
        }
        public override int GetHashCode() {
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if (observer != null) {
                FakesDelegates.Func<int> invokeBody = this.GetHashCode;
                observer.Enter(typeof(System.Attribute), invokeBody);
            }
            FakesDelegates.Func<int> referenceStub = GetHashCode01;
            if ((referenceStub != null)) {
                return referenceStub();
            }
            if (this.CallBase) {
                return base.GetHashCode();
            }
            else {
                return ((IStub)(this)).InstanceBehavior.Result<StubFentaniaApplicationContextAttribute, int>(this, "GetHashCode");
            }
        }
        private void InitializeStub() {
        }
        public IStubBehavior InstanceBehavior {
            get {
                // Returns the stored behavior, or the current one from StubBehaviors when none is
                // stored.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
        set {
                this.___instanceBehavior = value;
            }
    }
        
        public IStubObserver InstanceObserver {
            get {
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
        set {
                this.___instanceObserver = value;
            }
    }
        
        public override object TypeId {
            get {
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if (observer != null) {
                    // TypeId is a property, so it cannot be taken as a method group like the other
                    // overrides; StubRuntime.BindProperty builds the getter delegate handed to the
                    // observer.
                    FakesDelegates.Func<object> invokeBody = (FakesDelegates.Func<object>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<object>), this, typeof(System.Attribute), "TypeId", true, typeof(object));
                    observer.Enter(typeof(System.Attribute), invokeBody);
                }
                FakesDelegates.Func<object> referenceStub = TypeIdGet;
                if ((referenceStub != null)) {
                    return referenceStub();
                }
                if (this.CallBase) {
                    return base.TypeId;
                }
                else {
                    // The getter is identified by its accessor name get_TypeId rather than TypeId.
                    return ((IStub)(this)).InstanceBehavior.Result<StubFentaniaApplicationContextAttribute, object>(this, "get_TypeId");
                }
            }
}
        
        public override bool IsDefaultAttribute() {
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if (observer != null) {
                FakesDelegates.Func<bool> invokeBody = this.IsDefaultAttribute;
                observer.Enter(typeof(System.Attribute), invokeBody);
            }
            FakesDelegates.Func<bool> referenceStub = IsDefaultAttribute01;
            if ((referenceStub != null)) {
                return referenceStub();
            }
            if (this.CallBase) {
                return base.IsDefaultAttribute();
            }
            else {
                return ((IStub)(this)).InstanceBehavior.Result<StubFentaniaApplicationContextAttribute, bool>(this, "IsDefaultAttribute");
            }
        }
        
        public override bool Match(object obj) {
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if (observer != null) {
                FakesDelegates.Func<object, bool> invokeBody = this.Match;
                observer.Enter(typeof(System.Attribute), invokeBody, obj);
            }
            FakesDelegates.Func<object, bool> referenceStub = MatchObject;
            if ((referenceStub != null)) {
                return referenceStub(obj);
            }
            if (this.CallBase) {
                // The Attribute default of Match compares with Equals, which is virtual, so this
                // call can route back into the Equals override above and its EqualsObject
                // delegate.
                return base.Match(obj);
            }
            else {
                return ((IStub)(this)).InstanceBehavior.Result<StubFentaniaApplicationContextAttribute, bool>(this, "Match");
            }
        }
        /// <summary>
        /// Public delegate fields, one per override, that a test assigns to replace that member; a
        /// null field leaves the call to CallBase or InstanceBehavior.
        /// </summary>
        public FakesDelegates.Func<object, bool> EqualsObject;
        public FakesDelegates.Func<bool> IsDefaultAttribute01;
        public FakesDelegates.Func<int> GetHashCode01;
        public FakesDelegates.Func<object, bool> MatchObject;
        public FakesDelegates.Func<object> TypeIdGet;
    }
    
}
