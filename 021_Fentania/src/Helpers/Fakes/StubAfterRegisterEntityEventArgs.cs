using global::Microsoft.QualityTools.Testing.Fakes;
using global::Microsoft.QualityTools.Testing.Fakes.Stubs;
using global::System;

namespace Fentania.Helpers.Fakes
{
    /// <summary>Stubs type <see cref="global::Fentania.Helpers.AfterRegisterEntityEventArgs" />.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(global::Fentania.Helpers.AfterRegisterEntityEventArgs))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of AfterRegisterEntityEventArgs")]
    public class StubAfterRegisterEntityEventArgs : global::Fentania.Helpers.AfterRegisterEntityEventArgs, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Helpers.AfterRegisterEntityEventArgs>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>
        /// Starts as false, so a new stub does not run the base implementation of overridden
        /// members until the test sets CallBase.
        /// </summary>
        private bool ___callBase;

        /// <summary>
        /// Null means no observer of its own; the InstanceObserver getter then falls back to the
        /// current default.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>
        /// Null means no behaviour of its own; the InstanceBehavior getter then falls back to the
        /// current default.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        /// <summary>Initializes a new instance of the <see cref="global::Fentania.Helpers.Fakes.StubAfterRegisterEntityEventArgs"/> class.</summary>
        /// <param name="typesInfo">The types info.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="namespace">The namespace.</param>
        /// <param name="baseType">Type of the base.</param>
        /// <param name="entityName">Name of the entity.</param>
        public StubAfterRegisterEntityEventArgs(global::DevExpress.ExpressApp.DC.ITypesInfo typesInfo, global::System.Type entityType, string @namespace, global::System.Type baseType, string entityName)
            : base(typesInfo, entityType, @namespace, baseType, entityName)
        {
            // Runs after the base constructor, so the base code sees the stub before any stub
            // state is prepared.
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
