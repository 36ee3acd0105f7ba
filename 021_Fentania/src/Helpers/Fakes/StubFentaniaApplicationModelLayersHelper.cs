using Fentania.Utils;
using System.Linq;
using Microsoft.QualityTools.Testing.Fakes;

namespace Fentania.Helpers.Fakes
{
    /// <summary>Stub type of Fentania.Helpers.FentaniaApplicationModelLayersHelper</summary>
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of FentaniaApplicationModelLayersHelper")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(FentaniaApplicationModelLayersHelper))]
    public class StubFentaniaApplicationModelLayersHelper : global::Fentania.Helpers.FentaniaApplicationModelLayersHelper, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Helpers.FentaniaApplicationModelLayersHelper>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {

        /// <summary>
        /// Declared for IPartialStub, but this stub overrides no members, so every call reaches the
        /// real helper code.
        /// </summary>
        private bool ___callBase;

        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>Initializes a new instance of the <see cref="StubFentaniaApplicationModelLayersHelper" /> class.</summary>
        /// <param name="applicationHelper">The application helper that will be passed to the constructor when a fake instance is created.</param>
        public StubFentaniaApplicationModelLayersHelper(global::Fentania.Helpers.XafApplicationHelper applicationHelper)
            : base(applicationHelper)
        {
            // Runs after the base constructor has received applicationHelper; the stub has no
            // delegates to set up.
            InitializeStub();
        }

        /// <summary>Indicates whether to call base type implementation when calling stub methods. Please note that not all methods use the value of CallBase. Check the documentation for more information on unit testing support for methods that use CallBase to determine their behavior.</summary>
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

        /// <summary>
        /// Empty because this stub declares no delegates.
        /// </summary>
        private void InitializeStub()
        {
        }
        /// <summary>Gets or sets the behavior of the stub when a value that was not explicitly set is requested from the stub.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // A null field makes the stub follow the behavior that is current when it is read.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(___instanceBehavior);
            }
            set
            {
                ___instanceBehavior = value;
            }
        }
        /// <summary>Gets or sets a method that will be called each time a value is requested from the stub.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // A null field makes the stub follow the observer that is current when it is read.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(___instanceObserver);
            }
            set
            {
                ___instanceObserver = value;
            }
        }
    }
}
