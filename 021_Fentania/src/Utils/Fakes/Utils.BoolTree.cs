namespace Fentania.Utils.Fakes {

    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    
    
    /// <summary>Stub type of Fentania.Utils.BoolTree </summary>
    [StubClass(typeof(BoolTree))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of BoolTree")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public class StubBoolTree : global::Fentania.Utils.BoolTree, IStub<BoolTree>, IStub, IStubObservable, IPartialStub {
        
        /// <summary>Stub delegate for BoolTree.Equals(object)</summary>
        public FakesDelegates.Func<object, bool> EqualsObject;
        /// <summary>Stub delegate for BoolTree.GetHashCode()</summary>
        public FakesDelegates.Func<int> GetHashCode01;
        /// <summary>Stub delegate for BoolTree.ToString()</summary>
        public FakesDelegates.Func<string> ToString01;
        private bool ___callBase;
        private IStubBehavior ___instanceBehavior;
        private IStubObserver ___instanceObserver;
        
        /// <summary>Initializes a new instance of the <see cref="BoolTree" /> stub with the parameterless constructor.</summary>
        public StubBoolTree() {
            this.InitializeStub();
        }
        
        /// <summary>Initializes a new instance of the <see cref="BoolTree" /> stub with an empty list value.</summary>
        public StubBoolTree(bool emptyListValue) : 
                base(emptyListValue) {
            this.InitializeStub();
        }
        
        /// <summary>Initializes a new instance of the <see cref="BoolTree" /> stub from a bool list.</summary>
        public StubBoolTree(global::DevExpress.ExpressApp.Utils.BoolList boolList) : 
                base(boolList) {
            this.InitializeStub();
        }
        
        /// <summary>Initializes a new instance of the <see cref="BoolTree" /> stub with an empty list value and an operator type.</summary>
        public StubBoolTree(bool emptyListValue, global::DevExpress.ExpressApp.Utils.BoolListOperatorType operatorType) : 
                base(emptyListValue, operatorType) {
            this.InitializeStub();
        }

        /// <summary>Gets or sets a value indicating whether the base implementation is called when no stub delegate is set.</summary>
        public bool CallBase {
            get {
                return this.___callBase;
            }
            set {
                this.___callBase = value;
            }
        }
        
        /// <summary>Stub of BoolTree.Equals(object)</summary>
        public override bool Equals(object obj) {
            // The observer is told of every call before any delegate or base call runs, so it
            // records calls even when a delegate or the base supplies the result.
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                // This names the Equals(object) override on this stub, which fits the one-argument
                // delegate type, and the observer sees it along with the argument.
                FakesDelegates.Func<object, bool> value = this.Equals;
                observer.Enter(typeof(BoolTree), value, obj);
            }
            // The order is delegate, then CallBase, then the instance behavior, so a delegate set
            // here wins even when CallBase is true.
            FakesDelegates.Func<object, bool> hook = this.EqualsObject;
            if ((hook != null)) {
                return hook(obj);
            }
            // This applies only when no EqualsObject delegate is set.
            if (this.___callBase) {
                return base.Equals(obj);
            }
            // This is the last step, so with no delegate and CallBase false the behavior decides
            // the result.
            return ((IStub)(this)).InstanceBehavior.Result<StubBoolTree, bool>(this, "Equals");
        }
        
        /// <summary>Stub of BoolTree.GetHashCode()</summary>
        public override int GetHashCode() {
            // GetHashCode follows the same order as Equals: observer, then delegate, then base,
            // then behavior.
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                FakesDelegates.Func<int> value = this.GetHashCode;
                observer.Enter(typeof(BoolTree), value);
            }
            FakesDelegates.Func<int> hook = this.GetHashCode01;
            if ((hook != null)) {
                return hook();
            }
            // Base and stub hashes can differ if GetHashCode01 is set while Equals is not, and
            // hash-based collections then see the two as out of step.
            if (this.___callBase) {
                return base.GetHashCode();
            }
            return ((IStub)(this)).InstanceBehavior.Result<StubBoolTree, int>(this, "GetHashCode");
        }
        
        private void InitializeStub() {
        }
        
        /// <summary>Gets or sets the instance behavior.</summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public IStubBehavior InstanceBehavior {
            get {
                // A null field falls back to the behavior currently in effect for stubs, so
                // clearing the property restores the shared default rather than leaving it unset.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Gets or sets the instance observer.</summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public IStubObserver InstanceObserver {
            get {
                // As with the behavior, a null field falls back to the current shared observer, so
                // a null result here means observing is off.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
        
        /// <summary>Stub of BoolTree.ToString()</summary>
        public override string ToString() {
            // ToString has no argument, so the observer gets only the method and no values.
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                FakesDelegates.Func<string> value = this.ToString;
                observer.Enter(typeof(BoolTree), value);
            }
            FakesDelegates.Func<string> hook = this.ToString01;
            if ((hook != null)) {
                return hook();
            }
            // When this is reached, ToString01 is null.
            if (this.___callBase) {
                return base.ToString();
            }
            return ((IStub)(this)).InstanceBehavior.Result<StubBoolTree, string>(this, "ToString");
        }
    }
}
