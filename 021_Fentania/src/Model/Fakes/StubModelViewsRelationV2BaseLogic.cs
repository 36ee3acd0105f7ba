/*
 * Gives tests a Microsoft Fakes stub of ModelViewsRelationV2BaseLogic. It inherits that class and
 * implements the stub, observable and partial-stub interfaces, so it can stand in for the real
 * type in test code. Three private per-instance fields hold the call-through flag, the behavior
 * and the observer, and public properties read and write them. When the behavior or observer field
 * is still null, reading the property returns the current default from the Fakes runtime, which
 * keeps settings on one stub from leaking into others.
 */
using Microsoft.QualityTools.Testing.Fakes;

namespace Fentania.Model.Fakes
{
    /// <summary>Stub type of Fentania.Model.ModelViewsRelationV2BaseLogic</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of ModelViewsRelationV2BaseLogic")]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Model.ModelViewsRelationV2BaseLogic))]
    public class StubModelViewsRelationV2BaseLogic : global::Fentania.Model.ModelViewsRelationV2BaseLogic, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Model.ModelViewsRelationV2BaseLogic>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>
        /// Defaults to false because construction never assigns it, so call-through stays disabled
        /// until CallBase is set.
        /// </summary>
        private bool ___callBase;
        /// <summary>
        /// Remains null until a test sets InstanceBehavior; while it is null, the getter uses the
        /// shared default instead.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>Initializes a new instance of type StubModelViewsRelationV2BaseLogic</summary>
        public StubModelViewsRelationV2BaseLogic()
        {
            // The body of InitializeStub is empty, so a new stub holds only default field values.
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
                // Returns the field if it is set and otherwise the behavior currently in effect
                // from StubBehaviors; writing null brings the fallback back.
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
                // Follows the same fallback rule as InstanceBehavior, using StubObservers in place
                // of StubBehaviors.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
    }
}
