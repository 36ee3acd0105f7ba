namespace Fentania.Helpers.Fakes
{
    using System;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using Fentania.Helpers;
    
    
    /// <summary>Stub of RegisteringEntityEventArgs</summary>
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of RegisteringEntityEventArgs")]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(RegisteringEntityEventArgs))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubRegisteringEntityEventArgs : RegisteringEntityEventArgs, IStub<RegisteringEntityEventArgs>, IStub, IStubObservable, IPartialStub
    {
        private bool ___callBase;
        
        /// <summary>
        /// Null until set; the InstanceBehavior getter then uses the current default behavior.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Null until set; the InstanceObserver getter then uses the current observer, which may
        /// also be null.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>Initializes a new instance</summary>
        public StubRegisteringEntityEventArgs()
        {
            // The base event args take no arguments, so the stub is built with no wrapped
            // instance.
            this.InitializeStub();
        }
        
        /// <summary>Gets or sets a value indicating whether the corresponding base method should be called automatically if a value is not specified for a separate stub method.</summary>
        public global::System.Boolean CallBase
        {
            // The flag is stored but no member here overrides a base one, so it changes nothing in
            // this class by itself.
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
        
        /// <summary>Gets or sets the behavior of a method without an assigned fake.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // Returns the current default when no behavior was assigned, never this null
                // field.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Gets or sets an entry method observer.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // May return null when no observer is set anywhere.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
    }
}
