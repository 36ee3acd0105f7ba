using Microsoft.QualityTools.Testing.Fakes;

namespace Fentania.Model.Fakes
{
    /// <summary>Stub type of Fentania.Model.ModelWizardLogic</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of ModelWizardLogic")]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Model.ModelWizardLogic))]
    public class StubModelWizardLogic : global::Fentania.Model.ModelWizardLogic, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Model.ModelWizardLogic>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>
        /// Starts false, so wizard members without a behavior do not fall through to the real logic
        /// until a test sets CallBase.
        /// </summary>
        private bool ___callBase;
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>Initializes a new instance of type StubModelWizardLogic</summary>
        public StubModelWizardLogic()
        {
            // Runs only after the base constructor, so the base wizard logic never sees stub
            // settings while it is being built.
            this.InitializeStub();
        }

        /// <summary>
        ///  Gets or sets a value that indicates whether to enable the call-through
        ///  to members of the partial stub that have no defined behaviors.
        /// </summary>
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

        /// <summary>
        /// The body is empty, so nothing is configured on a new stub.
        /// </summary>
        private void InitializeStub()
        {
        }

        /// <summary>Gets or sets the instance behavior.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // A null field returns the current shared behavior, so setting this to null means
                // the default applies again.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }

        /// <summary>Gets or sets the instance observer.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // A null field returns the current shared observer, so this instance is observed
                // on its own only once an observer is assigned.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
    }
}
