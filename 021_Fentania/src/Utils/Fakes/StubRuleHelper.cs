namespace Fentania.Utils.Fakes {
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>Stub type of Fentania.Utils.RuleHelper </summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Utils.RuleHelper))]
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.Diagnostics.DebuggerDisplay("Stub of RuleHelper")]
    public class StubRuleHelper : global::Fentania.Utils.RuleHelper, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Utils.RuleHelper>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub {
        
        /// <summary>
        /// Defaults to false, so members fall back to InstanceBehavior unless a test sets CallBase
        /// to run the real RuleHelper code.
        /// </summary>
        private bool ___callBase;
        
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>Initializes a new instance of the <see cref = "StubRuleHelper" /> class.</summary>
        public StubRuleHelper() {
            // Runs after the base RuleHelper constructor, so any virtual call made from that
            // constructor sees the stub before this point.
            this.InitializeStub();
        }
        
        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
        public bool CallBase { get {
                return this.___callBase;
            } set {
                this.___callBase = value;
            } }
        
        private void InitializeStub() {
        }
        
        /// <summary>Gets or sets the instance behavior.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior {
            get {
                // A null field does not mean "no behavior": GetValueOrCurrent substitutes the
                // current default behavior, so clearing this property restores the default rather
                // than leaving the stub without one.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Gets or sets the instance observer.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver {
            get {
                // Same rule as InstanceBehavior: with no observer assigned, the current default
                // observer is returned, so a null field is never handed to callers.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
    }
}
