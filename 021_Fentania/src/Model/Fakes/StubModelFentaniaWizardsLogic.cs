/*
 * Supplies a Microsoft Fakes stub for ModelFentaniaWizardsLogic. The class derives from that type
 * and implements the Fakes stub, observable and partial-stub interfaces, so a test can pass it
 * anywhere the base type is expected. Each instance keeps three settings in private fields: a
 * call-through flag, a behavior and an observer. Matching properties expose those fields. The
 * behavior and observer getters fall back to the Fakes runtime's current defaults while their
 * fields are unset, so changing one stub never touches another.
 */
using Microsoft.QualityTools.Testing.Fakes;

namespace Fentania.Model.Fakes
{
    /// <summary>Stub type of Fentania.Model.ModelFentaniaWizardsLogic</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of ModelFentaniaWizardsLogic")]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Model.ModelFentaniaWizardsLogic))]
    public class StubModelFentaniaWizardsLogic : global::Fentania.Model.ModelFentaniaWizardsLogic, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Model.ModelFentaniaWizardsLogic>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>
        /// Stays false after construction because nothing here sets it, so call-through is off
        /// until a test turns it on.
        /// </summary>
        private bool ___callBase;
        /// <summary>
        /// Null until InstanceBehavior is assigned, and null makes the getter use the runtime
        /// default.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>Initializes a new instance of type StubModelFentaniaWizardsLogic</summary>
        public StubModelFentaniaWizardsLogic()
        {
            // InitializeStub has an empty body, so construction leaves every field at its default
            // value.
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
                // Yields the stored behavior when it is non-null and otherwise the current one
                // from StubBehaviors, so assigning null restores the shared default.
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
                // Works the same way as InstanceBehavior, drawing on StubObservers when no
                // instance observer has been set.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
    }
}
