using DevExpress.ExpressApp;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Fentania.CodeGenerator;

namespace Fentania.CodeGenerator.Fakes
{
    /// <summary>
    /// Stub type of Fentania.CodeGenerator.CodeGeneratorManager
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Stub of CodeGeneratorManager")]
    [System.Diagnostics.DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(CodeGeneratorManager))]
    public class StubCodeGeneratorManager : CodeGeneratorManager, IStub<CodeGeneratorManager>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// Stub type of Fentania.CodeGenerator.CodeGeneratorManager
        /// </summary>
        public StubCodeGeneratorManager(XafApplication application)
            : base(application)
        {
            // Runs after the base constructor, which receives the application before this stub is
            // initialized, so anything that constructor triggers sees a stub whose CallBase is
            // still false.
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
                // Stays false until a test sets it; the stub has no other place that turns base
                // calls on.
                return ___callBase;
            }
            set
            {
                // Only later calls see the new value; whatever the base constructor already
                // invoked is not repeated.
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
                // An unset instance behavior falls back to the current global stub behavior, so
                // changing the global behavior also changes this stub while the field stays null.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(
                    ___instanceBehavior);
            }
            set
            {
                // Setting null clears the per-instance override and restores the fallback to the
                // current global behavior.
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
                // Falls back to the current global observer while no observer has been assigned to
                // this instance.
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
