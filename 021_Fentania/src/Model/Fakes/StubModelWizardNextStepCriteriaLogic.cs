/*
 * Serves as a Microsoft Fakes stub for ModelWizardNextStepCriteriaLogic. It subclasses that type
 * and implements the stub, observable and partial-stub interfaces, so a test can substitute it for
 * the real class. Three private per-instance fields store the call-through flag, the behavior and
 * the observer, and public properties read and write them. The behavior and observer getters
 * return the Fakes runtime's current defaults while their fields are null, so each stub's settings
 * stay separate from every other instance.
 */
using Microsoft.QualityTools.Testing.Fakes;

namespace Fentania.Model.Fakes
{
    /// <summary>Stub type of Fentania.Model.ModelWizardNextStepCriteriaLogic</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of ModelWizardNextStepCriteriaLogic")]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Model.ModelWizardNextStepCriteriaLogic))]
    public class StubModelWizardNextStepCriteriaLogic : global::Fentania.Model.ModelWizardNextStepCriteriaLogic, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Model.ModelWizardNextStepCriteriaLogic>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>
        /// Nothing assigns this during construction, so it starts as false and call-through stays
        /// off until CallBase is set.
        /// </summary>
        private bool ___callBase;
        /// <summary>
        /// Null until InstanceBehavior is assigned, which makes the getter use the shared default
        /// behavior.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>Initializes a new instance of type StubModelWizardNextStepCriteriaLogic</summary>
        public StubModelWizardNextStepCriteriaLogic()
        {
            // InitializeStub does nothing, so the stub starts with false and null in its fields.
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

        private void InitializeStub()
        {
        }

        /// <summary>Gets or sets the instance behavior.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // Hands back the field when it holds a value and otherwise the current behavior
                // from StubBehaviors; assigning null returns to that shared default.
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
                // Applies the same null fallback as the behavior getter, but reads the default
                // from StubObservers.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
    }
}
