/*
 * Subclasses DcRegistrator for tests: the base constructor runs first, then InitializeStub.
 * CallBase only stores a flag, while InstanceBehavior and InstanceObserver fall back to global
 * current values when nothing has been assigned.
 */
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Microsoft.QualityTools.Testing.Fakes;

namespace Fentania.DC.Fakes
{
    /// <summary>Stub für DcRegistrator</summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.Diagnostics.DebuggerDisplay("Stub of DcRegistrator")]
    [StubClass(typeof(global::Fentania.DC.DcRegistrator))]
    public class StubDcRegistrator: global::Fentania.DC.DcRegistrator, IStub<global::Fentania.DC.DcRegistrator>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// Defaults to false.
        /// </summary>
        bool ___callBase;
        /// <summary>
        /// Stays null until it is assigned; until then the getter falls back to
        /// StubBehaviors.Current.
        /// </summary>
        IStubBehavior ___instanceBehavior;
        IStubObserver ___instanceObserver;
        
        /// <summary>Initialisiert eine neue Instanz von <see cref="T:Fentania.DC.Fakes.StubDcRegistrator"/> unter Verwendung von Standardwerten.</summary>
        public StubDcRegistrator()
            : base()
        {
            this.InitializeStub();
        }
        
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
        
        private void InitializeStub()
        {
        }
        
        public IStubBehavior InstanceBehavior
        {
            get
            {
                // GetValueOrCurrent returns the assigned behavior, or the current global stub
                // behavior when the field is null.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        public IStubObserver InstanceObserver
        {
            get
            {
                // The same fallback applies to the observer, through StubObservers.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
    }
}
