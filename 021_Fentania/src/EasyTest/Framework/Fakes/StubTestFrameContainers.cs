/*
 * Derives from TestFrameContainers to give tests a partial stub that carries its own behaviour,
 * observer and CallBase flag. It overrides no members, so calls reach the inherited
 * implementation. InstanceBehavior and InstanceObserver fall back to the current global setting
 * while their own fields are null.
 */
using Microsoft.QualityTools.Testing.Fakes;

using Fentania.EasyTest.Framework;

namespace Fentania.EasyTest.Framework.Fakes
{
    /// <summary>
    /// Stub type of Fentania.EasyTest.Framework.TestFrameContainers 
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.EasyTest.Framework.TestFrameContainers))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of TestFrameContainers")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubTestFrameContainers : global::Fentania.EasyTest.Framework.TestFrameContainers, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.EasyTest.Framework.TestFrameContainers>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub {
        
        /// <summary>
        /// Backs CallBase; it defaults to false, and no code in this class reads it.
        /// </summary>
        private bool ___callBase;
        
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public StubTestFrameContainers() {
            // InitializeStub is empty, so construction does no more than the base constructor.
            this.InitializeStub();
        }
        
        /// <summary>
        /// Part of the partial-stub contract; with no overridden members, its value changes nothing
        /// within this class.
        /// </summary>
        public bool CallBase {
            get {
                return this.___callBase;
            }
            set {
                this.___callBase = value;
            }
        }
        
        private void InitializeStub() {
        }
        
        /// <summary>
        /// GetValueOrCurrent returns the stored behaviour, or the current default while none is
        /// stored; assigning null restores that fallback.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior {
            get {
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }

        /// <summary>
        /// Same fallback rule as InstanceBehavior, applied to the observer.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver {
            get {
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
    }
}
