/*
 * Defines a Microsoft Fakes stub for ModelViewsRelationV2NotIndependentLogic. It derives from that
 * class and implements the Fakes stub, observable and partial-stub interfaces, so tests can hand
 * it to code that expects the base type. Per-instance state is limited to three private fields: a
 * call-through flag, a behavior and an observer, each reached through a property. The behavior and
 * observer getters substitute the runtime's current defaults whenever their fields are null, so a
 * test configures one stub without affecting the rest.
 */
using Microsoft.QualityTools.Testing.Fakes;

namespace Fentania.Model.Fakes
{
    /// <summary>Stub type of Fentania.Model.ModelViewsRelationV2NotIndependentLogic</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of ModelViewsRelationV2NotIndependentLogic")]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Model.ModelViewsRelationV2NotIndependentLogic))]
    public class StubModelViewsRelationV2NotIndependentLogic : global::Fentania.Model.ModelViewsRelationV2NotIndependentLogic, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Model.ModelViewsRelationV2NotIndependentLogic>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>
        /// False after construction since nothing assigns it, leaving call-through disabled until a
        /// test enables it through CallBase.
        /// </summary>
        private bool ___callBase;
        /// <summary>
        /// Null by default; while it stays null, InstanceBehavior reports the shared current
        /// behavior rather than a per-stub one.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>Initializes a new instance of type StubModelViewsRelationV2NotIndependentLogic</summary>
        public StubModelViewsRelationV2NotIndependentLogic()
        {
            // Calls an initializer whose body is empty, so the fields keep their defaults of false
            // and null.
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
                // Returns the stored value when it is non-null and otherwise the current behavior
                // from StubBehaviors; setting null reverts to that default.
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
                // Mirrors the behavior getter, taking the fallback from StubObservers when the
                // field is null.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
    }
}
