using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Fentania;


namespace Fentania.Fakes
{
    /// <summary>Stub type of Fentania.FentaniaMultiThreadValueManager`1</summary>
    [StubClass(typeof(global::Fentania.FentaniaMultiThreadValueManager<>))]
    [System.Diagnostics.DebuggerDisplay("Stub of FentaniaMultiThreadValueManager`1")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubFentaniaMultiThreadValueManager<T> : Fentania.FentaniaMultiThreadValueManager<T>, IStub<FentaniaMultiThreadValueManager<T>>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// No members of the base type are overridden here, so this flag changes nothing for calls
        /// made on this instance.
        /// </summary>
        private bool ___callBase;
        
        private IStubBehavior ___instanceBehavior;
        
        private IStubObserver ___instanceObserver;
        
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
        
        private void InitializeStub()
        {
        }
        
        /// <summary>Initializes a new instance</summary>
        public StubFentaniaMultiThreadValueManager() : 
                base()
        {
            // The base parameterless constructor has already run before this line.
            this.InitializeStub();
        }

        /// <summary>Sets the fallback behavior of instances</summary>
        public IStubBehavior InstanceBehavior
        {
            get
            {
                // A null field falls back to the shared current behavior each time this is read.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Sets the instance observer of instances</summary>
        public IStubObserver InstanceObserver
        {
            get
            {
                // A null field falls back to the shared current observer, so this can return null.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
    }
}
