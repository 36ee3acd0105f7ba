namespace Fentania.Base.Fakes
{
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;

    /// <summary>Stub type of Fentania.Base.FentaniaValueManager</summary>
    [StubClass(typeof(FentaniaValueManager))]
    [DebuggerDisplay("Stub of FentaniaValueManager")]
    [DebuggerNonUserCode]
    public class StubFentaniaValueManager : FentaniaValueManager, IStub<FentaniaValueManager>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// This stub exposes no delegate fields, so CallBase and the behavior only matter for
        /// members the base type makes overridable.
        /// </summary>
        bool callBase;
        IStubBehavior instanceBehavior;
        IStubObserver instanceObserver;
        /// <summary>Initializes a new instance of the <see cref="StubFentaniaValueManager"/> class.</summary>
        public StubFentaniaValueManager()
        {
            this.InitializeStub();
        }

        /// <summary>Initializes the stub.</summary>
        private void InitializeStub()
        {
        }

        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
        public bool CallBase
        {
            get
            {
                return this.callBase;
            }
            set
            {
                this.callBase = value;
            }
        }

        /// <summary>Gets or sets the instance behavior.</summary>
        public IStubBehavior InstanceBehavior
        {
            get
            {
                // With no instance behavior set, the current global behavior is returned at the
                // time of each read.
                return StubBehaviors.GetValueOrCurrent(this.instanceBehavior);
            }
            set
            {
                this.instanceBehavior = value;
            }
        }

        /// <summary>Gets or sets the instance observer.</summary>
        public IStubObserver InstanceObserver
        {
            get
            {
                // A null instance observer makes this return the current global observer, which
                // may itself be null.
                return StubObservers.GetValueOrCurrent(this.instanceObserver);
            }
            set
            {
                this.instanceObserver = value;
            }
        }
    }
}
