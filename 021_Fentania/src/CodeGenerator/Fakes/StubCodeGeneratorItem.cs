using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Fentania.CodeGenerator;

namespace Fentania.CodeGenerator.Fakes
{
    /// <summary>
    /// Stub type of Fentania.CodeGenerator.CodeGeneratorItem
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Stub of CodeGeneratorItem")]
    [System.Diagnostics.DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(CodeGeneratorItem))]
    public class StubCodeGeneratorItem : CodeGeneratorItem, IStub<CodeGeneratorItem>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// Stub type of Fentania.CodeGenerator.CodeGeneratorItem
        /// </summary>
        public StubCodeGeneratorItem(CodeGeneratorManager manager, string id)
            : base(manager, id)
        {
            // InitializeStub runs only after the base constructor has returned, so any virtual
            // call the base constructor makes reaches this stub before its initialization and
            // before a test can set CallBase or a behavior.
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
                // Defaults to false, and nothing in this stub assigns it except the setter below,
                // so base behavior must be switched on explicitly by the test.
                return ___callBase;
            }
            set
            {
                // Changing this takes effect on the next call only; calls the base constructor
                // already made are not affected.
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
                // When no behavior is set on this instance, the current global stub behavior is
                // returned instead, so the getter never hands back the unset field itself.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(
                    ___instanceBehavior);
            }
            set
            {
                // Assigning null returns this instance to the current global behavior on the next
                // read.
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
                // With no observer set on this instance, the current global observer is used, as
                // with InstanceBehavior.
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
