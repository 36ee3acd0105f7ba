namespace Fentania.Encryption.Fakes
{
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes;


    /// <summary>Stub for <see cref="FentaniaEncrypter" />.</summary>
    [DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(FentaniaEncrypter))]
    [DebuggerDisplay("Stub of FentaniaEncrypter")]
    public class StubFentaniaEncrypter : FentaniaEncrypter, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<FentaniaEncrypter>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        
        /// <summary>
        /// Kept for the partial-stub contract; this stub overrides no members, so every call goes
        /// straight to FentaniaEncrypter.
        /// </summary>
        private bool ___callBase;
        /// <summary>
        /// Null means InstanceBehavior falls back to the shared current stub behaviour.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        /// <summary>
        /// Null means InstanceObserver falls back to the shared current observer.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>Initializes a new instance</summary>
        public StubFentaniaEncrypter()
        {
            // The base FentaniaEncrypter constructor runs before this call.
            this.InitializeStub();
        }
        
        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
        public bool CallBase
        {
            get
            {
                return this.___callBase;
            }
            set
            {
                this.___callBase = value;
            }
        }
        /// <summary>Initializes the stub</summary>
        private void InitializeStub()
        {
        }
        /// <summary>The instance behavior for this instance</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // Never null while a current behaviour is configured, even after assigning null.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        /// <summary>The instance observer for this instance</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // Assigning null restores the shared current observer.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
    }
}
