using global::Microsoft.QualityTools.Testing.Fakes;
using global::Microsoft.QualityTools.Testing.Fakes.Stubs;
using global::System;
using global::System.Collections.Generic;

namespace Fentania.Helpers.Fakes
{
    /// <summary>Stubs type <see cref="global::Fentania.Helpers.CustomCreateModelManagerEventArgs" />.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(global::Fentania.Helpers.CustomCreateModelManagerEventArgs))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of CustomCreateModelManagerEventArgs")]
    public class StubCustomCreateModelManagerEventArgs : global::Fentania.Helpers.CustomCreateModelManagerEventArgs, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Helpers.CustomCreateModelManagerEventArgs>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>
        /// Starts as false; this stub overrides no members, so the flag has nothing to act on here.
        /// </summary>
        private bool ___callBase;

        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>
        /// Null means no behaviour of its own; the InstanceBehavior getter then falls back to the
        /// current default.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        /// <summary>Initializes a new instance of the <see cref="global::Fentania.Helpers.Fakes.StubCustomCreateModelManagerEventArgs"/> class.</summary>
        /// <param name="boModelTypes">The bo model types.</param>
        public StubCustomCreateModelManagerEventArgs(global::System.Collections.Generic.IEnumerable<global::System.Type> boModelTypes)
            : base(boModelTypes)
        {
            // The base constructor has already run with the given boModelTypes when this runs.
            this.InitializeStub();
        }

        /// <summary>
        /// Empty because this type has no stubbed members that need setting up.
        /// </summary>
        private void InitializeStub()
        {
        }

        /// <summary>Gets or sets a value indicating whether to call the base class implementation when invoking stub methods.</summary>
        /// <value>true to call the base class; otherwise false</value>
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

        /// <summary>Gets or sets the observer for the current instance of the type.</summary>
        /// <value>The observer.</value>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // Returns the observer set for this instance or, when it is null, the current
                // default observer.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }

            set
            {
                this.___instanceObserver = value;
            }
        }

        /// <summary>Gets or sets the behavior for the current instance of the type.</summary>
        /// <value>The behavior.</value>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // Returns the behaviour set for this instance or, when it is null, the current
                // default behaviour.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }

            set
            {
                this.___instanceBehavior = value;
            }
        }
    }
}
