namespace Fentania.Security.Fakes
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using DevExpress.ExpressApp.DC;
    using DevExpress.ExpressApp.Security;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>Stub für Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary</summary>
    [DebuggerDisplay("Stub of AdditionalLogonParametersToCustomMembersDictionary")]
    [DebuggerNonUserCode]
    [StubClass(typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary))]
    public class StubAdditionalLogonParametersToCustomMembersDictionary : global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, IStub<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary>, IStub, IStubObservable, IPartialStub
    {
        
        /// <summary>
        /// When this is false, members use the instance behaviour as their fallback and do not call
        /// into the base dictionary.
        /// </summary>
        private bool ___callBase;
        
        private IStubBehavior ___instanceBehavior;
        
        private IStubObserver ___instanceObserver;
        
        /// <summary>Initialisiert eine neue Instanz.</summary>
        public StubAdditionalLogonParametersToCustomMembersDictionary(global::System.Collections.Generic.IDictionary<string, object> source)
            : base(source)
        {
            // InitializeStub runs after the base constructor, so any base logic that reads the
            // source dictionary has already finished before stub setup.
            this.InitializeStub();
        }
        
        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
        public bool CallBase {
            get {
                return this.___callBase;
            }
            set {
                this.___callBase = value;
            }
        }
        
        /// <summary>Initialisiert den Stub.</summary>
        private void InitializeStub()
        {
        }
        
        /// <summary>Ruft den Beobachter dieser Instanz ab oder legt ihn fest.</summary>
        public IStubObserver InstanceObserver {
            get {
                // When no observer is set on this instance, the observer that is current for the
                // stub framework is used. Assigning null returns to that fallback.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
        
        /// <summary>Ruft einen Wert ab oder legt ihn fest, der Standardverhalten für neue Instanzen des Stubs angibt.</summary>
        public IStubBehavior InstanceBehavior {
            get {
                // When null is stored, the behaviour that is current for all stubs applies. A
                // value set here overrides it for this object only.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }
    }
}
