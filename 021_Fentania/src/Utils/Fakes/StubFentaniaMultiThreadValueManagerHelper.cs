using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System.Diagnostics;

namespace Fentania.Utils.Fakes
{
    /// <summary>Stub type of Fentania.Utils.FentaniaMultiThreadValueManagerHelper </summary>
    /// <remarks>Stub provides a strongly typed wrapper to create fakes for the <see cref="T:Fentania.Utils.FentaniaMultiThreadValueManagerHelper"/> type for I.e. unit testing use.</remarks>
    [StubClass(typeof(FentaniaMultiThreadValueManagerHelper))]
    [DebuggerDisplay("Stub of FentaniaMultiThreadValueManagerHelper")]
    [DebuggerNonUserCode]
    public class StubFentaniaMultiThreadValueManagerHelper : FentaniaMultiThreadValueManagerHelper, IStub<FentaniaMultiThreadValueManagerHelper>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>Gets or sets a value indicating whether the base method should be called</summary>
        /// <value>true if the base should be called, otherwise false (default)</value>
        public bool CallBase { get; set; }

        /// <summary>Initializes a new instance of the <see cref="StubFentaniaMultiThreadValueManagerHelper"/> class</summary>
        public StubFentaniaMultiThreadValueManagerHelper()
        {
            // No members are overridden here, so this stub only provides an instance that can
            // carry a behavior and an observer.
            this.InitializeStub();
        }

        /// <summary>Initializes the stub</summary>
        private void InitializeStub()
        {
        }
        /// <summary>Gets or sets the instance behavior.</summary>
        /// <value>The instance behavior.</value>
        /// <remarks>Gets or sets the test double's behavior when an interface member is invoked.</remarks>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        { 
            // Falls back to the current shared behavior when none has been set on this instance.
            get { return StubBehaviors.GetValueOrCurrent(___instanceBehavior); }
            set { ___instanceBehavior = value; }
        }
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        /// <summary>Gets or sets the stub observer.</summary>
        /// <value>The stub observer.</value>
        /// <remarks>Gets or sets the test double's observer to observe behavior when an interface member is invoked.</remarks>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        { 
            // Falls back to the current shared observer, which may be null.
            get { return StubObservers.GetValueOrCurrent(___instanceObserver); }
            set { ___instanceObserver = value; }
        }
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
    }
} // Fentania.Utils.Fakes
