namespace Fentania.Helpers.Fakes
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>Stub type of Fentania.Helpers.CustomizeApplicationContextEventArgs </summary>
    [StubClass(typeof(global::Fentania.Helpers.CustomizeApplicationContextEventArgs))]
    [DebuggerDisplay("Stub of CustomizeApplicationContextEventArgs")]
    [DebuggerNonUserCode]
    public class StubCustomizeApplicationContextEventArgs : global::Fentania.Helpers.CustomizeApplicationContextEventArgs, IStub<global::Fentania.Helpers.CustomizeApplicationContextEventArgs>, IStub, IStubObservable, IPartialStub
    {
        #region Stub constructor 
        /// <summary>Initializes a new instance of type StubCustomizeApplicationContextEventArgs</summary>
        public StubCustomizeApplicationContextEventArgs(System.Collections.Generic.IEnumerable<Fentania.FentaniaApplicationContext> context) : 
                base(context)
        {
            // The base constructor runs before this call, so any virtual member it invokes sees
            // the stub with CallBase false and no behavior or observer set yet.
            this.InitializeStub();
        }
        #endregion
        
        #region Stub implementation 
        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
        public bool CallBase
        {
            get { return this.___callBase; }
            // Only members overridden in this stub consult this flag; inherited members always run
            // the real code.
            set { this.___callBase = value; }
        }
        private bool ___callBase;
        /// <summary>
        /// Empty, so a new stub starts with CallBase false and no behavior or observer of its own.
        /// </summary>
        private void InitializeStub()
        {
        }
        /// <summary>Gets or sets the instance behavior.</summary>
        /// <value>The instance behavior.</value>
        public IStubBehavior InstanceBehavior
        {
            get
            { return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior); }
            set
            { this.___instanceBehavior = value; }
        }
        private IStubBehavior ___instanceBehavior;
        /// <summary>Gets or sets the instance observer.</summary>
        /// <value>The instance observer.</value>
        public IStubObserver InstanceObserver
        {
            get
            { return StubObservers.GetValueOrCurrent(this.___instanceObserver); }
            set
            { this.___instanceObserver = value; }
        }
        private IStubObserver ___instanceObserver;
        #endregion
    }
}
