using DevExpress.ExpressApp;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;


namespace Fentania.Fakes
{
    /// <summary>Stub type of Fentania.XafApplicationEventArgs</summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("Stub of XafApplicationEventArgs")]
    [StubClass(typeof(Fentania.XafApplicationEventArgs))]
    public class StubXafApplicationEventArgs : Fentania.XafApplicationEventArgs, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<Fentania.XafApplicationEventArgs>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        
        private bool ___callBase;
        
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public StubXafApplicationEventArgs(XafApplication application) : 
                base(application)
        {
            this.InitializeStub();
        }
        
        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior.</summary>
        public bool CallBase
        {
            // CallBase and the behaviour and observer properties exist to satisfy the stub
            // interfaces; no member in this type uses them.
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
        
        /// <summary>Gets or sets the value that determines what actions the stub should take instead of invoking the original method.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // A null per-instance behaviour resolves to the current global behaviour.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Gets or sets the observer for invocations and behaviors of this stub instance.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // A null per-instance observer resolves to the current global observer.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
    }
}
