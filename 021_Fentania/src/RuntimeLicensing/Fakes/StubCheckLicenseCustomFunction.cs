/*
 * Provides a test double that derives from CheckLicenseCustomFunction and holds the Fakes stub
 * state: a CallBase flag, an optional per-instance behavior and an optional per-instance observer.
 * No base member is overridden here, so every call on an instance runs the inherited code.
 */
namespace Fentania.RuntimeLicensing.Fakes {
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Xml.XPath;
    using DevExpress.ExpressApp;
    
    
    /// <summary>Stub-Klasse von <see cref="Fentania.RuntimeLicensing.CheckLicenseCustomFunction" />.</summary>
    [System.Diagnostics.DebuggerDisplayAttribute("Stub of CheckLicenseCustomFunction")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.RuntimeLicensing.CheckLicenseCustomFunction))]
    public class StubCheckLicenseCustomFunction : global::Fentania.RuntimeLicensing.CheckLicenseCustomFunction, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.RuntimeLicensing.CheckLicenseCustomFunction>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub {
        /// <summary>
        /// False by default and read or written only through CallBase.
        /// </summary>
        private bool ___callBase;
        /// <summary>
        /// Stays null until InstanceBehavior is assigned, and the getter falls back while it is
        /// null.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>Initialisiert eine Instanz von <see cref="StubCheckLicenseCustomFunction" />.</summary>
        public StubCheckLicenseCustomFunction() {
            // InitializeStub is empty, so construction adds nothing beyond the base constructor.
            this.InitializeStub();
        }
        public bool CallBase {
            get {
                return this.___callBase;
            }
            set {
                this.___callBase = value;
            }
        }
        /// <summary>Initialisieren Sie die Stub-Ressourcen.</summary>
        private void InitializeStub() {
        }
        /// <summary>
        /// GetValueOrCurrent yields the instance field when it is set and otherwise the current
        /// global stub behavior, so assigning null restores the global default.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior {
            get {
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }
        /// <summary>
        /// Uses the same fallback as InstanceBehavior, but with the current global observer.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver {
            get {
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
    }
}
