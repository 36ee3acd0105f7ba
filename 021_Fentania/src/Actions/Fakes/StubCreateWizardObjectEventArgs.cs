using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base.General;
using Fentania.Actions;

namespace Fentania.Actions.Fakes
{
    /// <summary>Stub type of Fentania.Actions.CreateWizardObjectEventArgs</summary>
    [StubClass(typeof(CreateWizardObjectEventArgs))]
    [DebuggerDisplay("Stub of CreateWizardObjectEventArgs")]
    [DebuggerNonUserCode]
    public class StubCreateWizardObjectEventArgs : global::Fentania.Actions.CreateWizardObjectEventArgs, IStub<CreateWizardObjectEventArgs>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// This stub declares no delegate fields, so CallBase and the behavior affect no member
        /// here; the args keep their real behaviour.
        /// </summary>
        private bool ___callBase;

        private IStubBehavior ___instanceBehavior;

        private IStubObserver ___instanceObserver;

        /// <summary>Initializes a new instance</summary>
        public StubCreateWizardObjectEventArgs(IObjectSpace objectSpace) : base(objectSpace)
        {
            // The object space goes straight to the base constructor; the stub adds no state of
            // its own.
            InitializeStub();
        }

        /// <summary>Gets or sets a value indicating whether to call the base class implementation when a method defined in the stub class is called. Not applicable for interface stubs. The default is <see langword="false"/>.</summary>
        public bool CallBase
        {
            get
            {
                return ___callBase;
            }
            set
            {
                ___callBase = value;
            }
        }

        private void InitializeStub()
        {
        }

        /// <summary>Gets or sets a corresponding instance behavior object</summary>
        public IStubBehavior InstanceBehavior
        {
            get
            {
                // The instance value wins when assigned; otherwise the current global behavior is
                // returned.
                return StubBehaviors.GetValueOrCurrent(___instanceBehavior);
            }
            set
            {
                ___instanceBehavior = value;
            }
        }

        /// <summary>Gets or sets a corresponding instance observer object</summary>
        public IStubObserver InstanceObserver
        {
            get
            {
                // Null here and in the global default means nothing is recorded.
                return StubObservers.GetValueOrCurrent(___instanceObserver);
            }
            set
            {
                ___instanceObserver = value;
            }
        }
    }
}
