using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Fentania.Helpers.Fakes
{
    /// <summary>
    /// Stub type for Fentania.Helpers.UnitOfWorkCreatedEventArgs
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute(), Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Helpers.UnitOfWorkCreatedEventArgs))]
    [System.Diagnostics.DebuggerDisplay("Stub of UnitOfWorkCreatedEventArgs")]
    public class StubUnitOfWorkCreatedEventArgs : global::Fentania.Helpers.UnitOfWorkCreatedEventArgs, IStub<global::Fentania.Helpers.UnitOfWorkCreatedEventArgs>, IStubObservable, IPartialStub
    {
        /// <summary>
        /// This stub overrides no members, so it behaves as the real event args apart from the stub
        /// bookkeeping; the unit of work goes to the base.
        /// </summary>
        public StubUnitOfWorkCreatedEventArgs(global::DevExpress.Xpo.UnitOfWork unitOfWork)
            : base(unitOfWork)
        {
            this.InitializeStub();
        }

        private void InitializeStub()
        {
        }
        #region CallBase
        /// <summary>
        /// CallBase is kept for the stub contract but no member of this class reads it.
        /// </summary>
        private bool ___callBase;

        /// <summary>
        /// Gets or sets the value that indicates if the base method should be called instead of the fallback behavior
        /// </summary>
        public bool CallBase {
            get { return this.___callBase; }
            set { this.___callBase = value; }
        }
        #endregion

        #region InstanceBehavior
        private IStubBehavior ___instanceBehavior;
        /// <summary>
        /// Gets or sets the instance behavior.
        /// </summary>
        public IStubBehavior InstanceBehavior {
            // A null field means the current shared behavior is used, so clearing this property
            // restores the default.
            get { return StubBehaviors.GetValueOrCurrent(___instanceBehavior); }
            set { ___instanceBehavior = value; }
        }
        #endregion

        #region InstanceObserver
        private IStubObserver ___instanceObserver;

        /// <summary>
        /// Gets or sets the instance observer.
        /// </summary>
        public IStubObserver InstanceObserver{
            // A null field defers to the current shared observer, though nothing in this class
            // notifies it.
            get { return StubObservers.GetValueOrCurrent(___instanceObserver); }
            set { ___instanceObserver = value; }
        }
        #endregion
    }
}
