namespace Fentania.Base.Fakes {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Xml;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;

    
    /// <summary>
    /// Generic stub. It overrides no members, so only the base behaviour and the settings are
    /// available.
    /// </summary>
    [DebuggerNonUserCode()]
    [StubClass(typeof(CustomizeNodeInfoArgs<>))]
    [DebuggerDisplay("Stub of CustomizeNodeInfoArgs`1")]
    public class StubCustomizeNodeInfoArgs<TContext> : CustomizeNodeInfoArgs<TContext>, IStub<CustomizeNodeInfoArgs<TContext>>, IStub, IStubObservable, IPartialStub {

        /// <summary>
        /// Has no effect, because no member here consults CallBase.
        /// </summary>
        private bool ___callBase;

        /// <summary>
        /// Stays null until set, which means the current default is used.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        /// <summary>
        /// Stays null until set, which means the current default is used.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>
        ///     Initialisiert eine neue Instanz der <see cref="StubCustomizeNodeInfoArgs&lt;TContext&gt;" />-Klasse.
        /// </summary>
        public StubCustomizeNodeInfoArgs(global::System.Xml.XmlNode Node, TContext context) : 
                base(Node, context) {
            // The base constructor runs first. The empty hook adds nothing.
            this.InitializeStub();
        }

        /// <summary>
        ///     Ruft den Wert eines Booleanwerts ab oder legt ihn fest, der angibt, ob bei der Aufrufmethode die <see cref="StubCustomizeNodeInfoArgs&lt;TContext&gt;" /> -Klasse aus dem Basistyp die Implementierung aufgerufen wird.
        ///     <para>
        ///         Ist <c>true</c>, dann werden Member, die von der Stubfunktionalität zurückgegeben werden, die Basisimplementierung aufrufen, sofern kein expliziter Delegatstub festgelegt wird.
        ///     </para>
        /// </summary>
        /// <value>
        ///     Wenn der Stub basisimplementierung zugelassen wird, ist dieser Wert <c>true</c> sonst <c>false</c>.
        /// </value>
        public bool CallBase {
            get {
                return this.___callBase;
            }
            set {
                this.___callBase = value;
            }
        }

        /// <summary>
        /// Empty, because this stub has no delegate fields to set up.
        /// </summary>
        private void InitializeStub() {
        }

        /// <summary>
        ///     Gets or sets the behavior of the specified stub instance.
        /// </summary>
        /// <value>
        ///     The behavior to use for the specified stub instance.
        /// </value>
        public IStubBehavior InstanceBehavior {
            get {
                // Falls back to the current default behaviour when the field is null.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }

        /// <summary>
        ///     Gets or sets the observer of the specified stub instance.
        /// </summary>
        /// <value>
        ///     The observer to use for the specified stub instance.
        /// </value>
        public IStubObserver InstanceObserver {
            get {
                // Falls back to the current default observer when the field is null.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
    }
}
