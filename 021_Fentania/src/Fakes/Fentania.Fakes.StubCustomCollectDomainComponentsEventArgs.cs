/*
 * Lets tests create the event-args object with no arguments and adds the standard per-instance
 * stub state: a CallBase flag, a behavior and an observer. No member of the event args is
 * overridden here, so every call on the object runs the base event-args code. The behavior and
 * observer getters fall back to the shared current values while their fields are null.
 */
namespace Fentania.Fakes
{
    /// <summary>Stub type of Fentania.CustomCollectDomainComponentsEventArgs </summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.CustomCollectDomainComponentsEventArgs))]
    [System.Diagnostics.DebuggerDisplay("Stub of CustomCollectDomainComponentsEventArgs")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubCustomCollectDomainComponentsEventArgs : global::Fentania.CustomCollectDomainComponentsEventArgs, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.CustomCollectDomainComponentsEventArgs>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        private bool ___callBase;
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>Initializes a new instance</summary>
        public StubCustomCollectDomainComponentsEventArgs()
        {
            // Runs after the parameterless base constructor. InitializeStub has an empty body, so
            // nothing is configured yet.
            this.InitializeStub();
        }

        /// <summary>Gets or sets the value of CallBase</summary>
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
        
        #region Partial methods
        
        
        #endregion
        
        /// <summary> Initializes the stub. </summary>
        private void InitializeStub()
        {
        }
        
        /// <summary> Gets or sets the behavior of the stub </summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // A null field means the shared current behavior is returned instead.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary> Gets or sets an observer for the stub context </summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // A null field means the shared current observer is returned instead.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
    }
}
