using Microsoft.QualityTools.Testing.Fakes;

namespace Fentania.Model.Fakes
{
    /// <summary>Stub type of Fentania.Model.ModelWizardStepLogic</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of ModelWizardStepLogic")]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Model.ModelWizardStepLogic))]
    public class StubModelWizardStepLogic : global::Fentania.Model.ModelWizardStepLogic, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Model.ModelWizardStepLogic>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>
        /// Starts false, so step members without a behavior reach the real step logic only once
        /// CallBase is set to true by a test.
        /// </summary>
        private bool ___callBase;
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>Initializes a new instance of type StubModelWizardStepLogic</summary>
        public StubModelWizardStepLogic()
        {
            // Runs after the base constructor, so base construction happens before any stub
            // setting exists.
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
        /// Nothing is set up here, so every new stub begins with no behaviors and no observer.
        /// </summary>
        private void InitializeStub()
        {
        }

        /// <summary>Gets or sets the instance behavior.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // If the field is null the current shared behavior is used, so null means default
                // rather than none.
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
                // If the field is null the current shared observer is used, so this stub is
                // observed on its own only after one is assigned.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
    }
}
