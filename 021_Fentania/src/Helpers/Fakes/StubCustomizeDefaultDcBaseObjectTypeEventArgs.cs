namespace Fentania.Helpers.Fakes
{
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>Stub type of Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs </summary>
    [StubClass(typeof(global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs))]
    [DebuggerDisplay("Stub of CustomizeDefaultDcBaseObjectTypeEventArgs")]
    [DebuggerNonUserCode]
    public class StubCustomizeDefaultDcBaseObjectTypeEventArgs : global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs, IStub<global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs>, IStub, IStubObservable, IPartialStub
    {
        #region Stub constructor 
        /// <summary>Initializes a new instance of type StubCustomizeDefaultDcBaseObjectTypeEventArgs</summary>
        public StubCustomizeDefaultDcBaseObjectTypeEventArgs() : 
                base()
        {
            // Runs after the parameterless base constructor, so the stub starts with CallBase
            // false and no behavior or observer of its own.
            this.InitializeStub();
        }
        #endregion
        
        #region Stub implementation 
        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
        public bool CallBase
        {
            get { return this.___callBase; }
            // This type overrides nothing, so the flag changes no call; it is kept for
            // IPartialStub.
            set { this.___callBase = value; }
        }
        private bool ___callBase;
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
