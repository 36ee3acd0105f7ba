/*
 * Lets tests build the event-args object from a model and adds the standard per-instance stub
 * state: a CallBase flag, a behavior and an observer. No member of the event args is overridden
 * here, so every call on the object runs the base event-args code. The behavior and observer
 * getters each fall back to the shared current value while their instance field is null.
 */
namespace Fentania.Fakes
{
    /// <summary>Stub type of Fentania.CustomAddCustomMembersToTypeInfoEventArgs </summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.CustomAddCustomMembersToTypeInfoEventArgs))]
    [System.Diagnostics.DebuggerDisplay("Stub of CustomAddCustomMembersToTypeInfoEventArgs")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubCustomAddCustomMembersToTypeInfoEventArgs : global::Fentania.CustomAddCustomMembersToTypeInfoEventArgs, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.CustomAddCustomMembersToTypeInfoEventArgs>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        private bool ___callBase;
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>Initializes a new instance</summary>
        public StubCustomAddCustomMembersToTypeInfoEventArgs(global::DevExpress.ExpressApp.Model.IModelApplication model)
            : base(model)
        {
            // The base constructor has already received model unchanged. InitializeStub has an
            // empty body, so no behavior or observer is set on this instance yet.
            this.InitializeStub();
        }

        /// <summary>Gets or sets the value of CallBase</summary>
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
        
        #region Partial methods
        
        
        #endregion
        
        /// <summary> Initializes the stub. </summary>
        private void InitializeStub()
        {
        }
        
        /// <summary> Gets or sets the behavior of the stub </summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // Returns the assigned behavior, or the shared current one while the field is
                // null, so a test can set one default for many stubs.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary> Gets or sets an observer for the stub context </summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // Returns the assigned observer, or the shared current one while the field is
                // null.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
    }
}
