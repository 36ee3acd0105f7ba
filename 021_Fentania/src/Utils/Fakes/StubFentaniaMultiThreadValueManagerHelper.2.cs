using System.Diagnostics;
using System.Runtime.ExceptionServices;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;


namespace Fentania.Utils.Fakes
{
    /// <summary>
    /// Stub type of Fentania.Utils.FentaniaMultiThreadValueManagerHelper`1
    /// </summary>
    [DebuggerNonUserCode]
    [StubClass(typeof(global::Fentania.Utils.FentaniaMultiThreadValueManagerHelper<>))]
    [DebuggerDisplay("Stub of FentaniaMultiThreadValueManagerHelper`1")]
    public class StubFentaniaMultiThreadValueManagerHelper<T> : global::Fentania.Utils.FentaniaMultiThreadValueManagerHelper<T>, IStub<global::Fentania.Utils.FentaniaMultiThreadValueManagerHelper<T>>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// A null field means "use the current default"; the getters below resolve it through the
        /// Fakes runtime.
        /// </summary>
        private IStubBehavior ___instanceBehavior;
        private IStubObserver ___instanceObserver;
        /// <summary>
        ///  Gets or sets a value that indicates if the base method should be called instead of the fallback behavior
        /// </summary>
        public bool CallBase { get; set; }
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public StubFentaniaMultiThreadValueManagerHelper()
        {
            // Kept as a hook so the constructor shape matches other stubs; it has no work to do
            // here.
            this.InitializeStub();
        }

        private void InitializeStub()
        {
        }
        /// <summary>
        /// Gets or sets the instance behavior.
        /// </summary>
        public IStubBehavior InstanceBehavior
        {
            // Reads never return the raw field: when unset, the behavior currently in effect for
            // stubs is used.
            get { return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior); }
            set { this.___instanceBehavior = value; }
        }
        /// <summary>
        /// Gets or sets the instance observer.
        /// </summary>
        public IStubObserver InstanceObserver
        {
            // When unset, the currently installed observer is used, which may itself be null.
            get { return StubObservers.GetValueOrCurrent(this.___instanceObserver); }
            set { this.___instanceObserver = value; }
        }
    }
}
