using Fentania.CodeGenerator;

namespace Fentania.CodeGenerator.Fakes
{
    /// <summary>
    /// Stub type of Fentania.CodeGenerator.EntityReferencesCollector
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Stub of EntityReferencesCollector")]
    [System.Diagnostics.DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(EntityReferencesCollector))]
    public class StubEntityReferencesCollector : EntityReferencesCollector, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<EntityReferencesCollector>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>
        /// Stub type of Fentania.CodeGenerator.EntityReferencesCollector
        /// </summary>
        public StubEntityReferencesCollector()
        {
            // The parameterless base constructor has already run at this point, so any virtual
            // calls it made reached the stub before InitializeStub and before CallBase could be
            // set.
            InitializeStub();
        }

        /// <summary>
        /// The backing field of class used to control whether to call the base (real) methodsat the constructor.
        /// </summary>
        private bool ___callBase;

        /// <summary>
        /// Gets or sets a value indicating whether instance and dynamic methods should call base.
        /// </summary>
        public bool CallBase
        {
            get
            {
                // False by default; only the setter below changes it, so the real methods are not
                // called unless a test asks for them.
                return ___callBase;
            }
            set
            {
                // Takes effect for later calls only, never for calls the base constructor made
                // earlier.
                ___callBase = value;
            }
        }

        /// <summary>
        /// Initializes event-related members.
        /// </summary>
        private void InitializeStub()
        {
        }

        /// <summary>
        /// The backing field of <see cref="InstanceBehavior"/> property.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        /// <summary>
        /// Gets the instance behavior.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // If no behavior was set on this instance, the current global stub behavior is
                // used, so this getter keeps following the global setting until a test assigns one
                // here.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(
                    ___instanceBehavior);
            }
            set
            {
                // Assigning null drops the per-instance behavior and brings back the fallback to
                // the global one.
                ___instanceBehavior = value;
            }
        }

        /// <summary>
        /// The backing field of <see cref="InstanceObserver"/> property.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>
        /// Gets the instance observer.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // An unset per-instance observer falls back to the current global observer, the
                // same way InstanceBehavior falls back.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(
                    ___instanceObserver);
            }
            set
            {
                ___instanceObserver = value;
            }
        }
    }
}
