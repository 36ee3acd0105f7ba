using System.Windows.Forms;
using DevExpress.ExpressApp.Model;
using DevExpress.Xpo;
using Microsoft.QualityTools.Testing.Fakes;


namespace Fentania.SmartDesign.Fakes
{
    /// <summary>
    /// Stub type of Fentania.SmartDesign.SmartDesignHelper
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(global::Fentania.SmartDesign.SmartDesignHelper))]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerDisplay("Stub of SmartDesignHelper")]
    public class StubSmartDesignHelper : global::Fentania.SmartDesign.SmartDesignHelper, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.SmartDesign.SmartDesignHelper>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>
        /// Null here means the current default behavior is used; see the property getters.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        /// <summary>
        /// A null observer field falls back to the observer currently installed.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        /// <summary>
        ///  Gets or sets a value that indicates if the base method should be called instead of the fallback behavior
        /// </summary>
        public bool CallBase { get; set; }
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public StubSmartDesignHelper()
        {
            // Called so the constructor shape matches other stubs; the method has no work to do
            // here.
            this.InitializeStub();
        }

        /// <summary>
        /// Empty, since this type declares no stubbed members.
        /// </summary>
        private void InitializeStub()
        {
        }
        /// <summary>
        /// Gets or sets the instance behavior.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            // When no behavior was assigned, the current stub behavior is returned instead of
            // null.
            get { return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior); }
            set { this.___instanceBehavior = value; }
        }
        /// <summary>
        /// Gets or sets the instance observer.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            // Returns the assigned observer, else the current one, which may be null.
            get { return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver); }
            set { this.___instanceObserver = value; }
        }
    }
}
