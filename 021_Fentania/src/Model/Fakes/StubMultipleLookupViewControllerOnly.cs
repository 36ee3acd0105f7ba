/*
 * Provides a Microsoft Fakes stub for MultipleLookupViewControllerOnly. It inherits that class and
 * implements the stub, observable and partial-stub interfaces, so tests can pass it where the base
 * type is expected. Besides the usual call-through flag, behavior and observer fields, it exposes
 * a public delegate field whose parameter and return types involve DevExpress model nodes. The
 * behavior and observer properties fall back to the Fakes runtime's current defaults while their
 * fields are null, so one stub's configuration stays separate from every other.
 */
using System;
using Microsoft.QualityTools.Testing.Fakes;

namespace Fentania.Model.Fakes
{
    /// <summary>Stub type of Fentania.Model.MultipleLookupViewControllerOnly</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of MultipleLookupViewControllerOnly")]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Model.MultipleLookupViewControllerOnly))]
    public class StubMultipleLookupViewControllerOnly : global::Fentania.Model.MultipleLookupViewControllerOnly, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Model.MultipleLookupViewControllerOnly>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>
        /// Public delegate that takes an IModelNode and a string and returns a System.Type. Nothing
        /// in this class assigns it, so it is null until a test stores a function in it directly.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode, string, global::System.Type> CalculateTypeIModelNodeString;
        /// <summary>
        /// Starts false because construction never sets it, so call-through is disabled by default.
        /// </summary>
        private bool ___callBase;
        /// <summary>
        /// Stays null until InstanceBehavior is set; a null value makes the getter report the
        /// shared default.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>Initializes a new instance of type StubMultipleLookupViewControllerOnly</summary>
        public StubMultipleLookupViewControllerOnly()
        {
            // InitializeStub has an empty body, so it leaves the delegate field null and the other
            // fields at their defaults.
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
                // Returns the stored behavior when it is non-null and otherwise the current one
                // from StubBehaviors; assigning null restores the shared default.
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
                // Uses the same fallback rule as InstanceBehavior, drawing on StubObservers
                // instead.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
    }
}
