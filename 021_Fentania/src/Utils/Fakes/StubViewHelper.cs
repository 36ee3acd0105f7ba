using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System.Diagnostics;

namespace Fentania.Utils.Fakes
{
    /// <summary>Stub type of Fentania.Utils.ViewHelper </summary>
    /// <remarks>Stub provides a strongly typed wrapper to create fakes for the <see cref="T:Fentania.Utils.ViewHelper"/> type for I.e. unit testing use.</remarks>
    [StubClass(typeof(ViewHelper))]
    [DebuggerDisplay("Stub of ViewHelper")]
    [DebuggerNonUserCode]
    public class StubViewHelper : ViewHelper, IStub<ViewHelper>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>Gets or sets a value indicating whether the base method should be called</summary>
        /// <value>true if the base should be called, otherwise false (default)</value>
        public bool CallBase { get; set; }

        /// <summary>Initializes a new instance of the <see cref="StubViewHelper"/> class</summary>
        public StubViewHelper()
        {
            // This stub overrides no members, so CallBase and InstanceBehavior affect nothing
            // here; it only supplies a ViewHelper that tests can observe.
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
