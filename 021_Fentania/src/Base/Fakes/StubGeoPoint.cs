namespace Fentania.Base.Fakes {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;

    
    /// <summary>
    /// Stub subclass of GeoPoint. Only ToString is redirectable.
    /// </summary>
    [DebuggerNonUserCode()]
    [StubClass(typeof(GeoPoint))]
    [DebuggerDisplay("Stub of GeoPoint")]
    public class StubGeoPoint : GeoPoint, IStub<GeoPoint>, IStub, IStubObservable, IPartialStub {

        /// <summary>
        ///     Stub delegate zum Delegieren der <see cref="GeoPoint.ToString()" /> Methode.
        /// </summary>
        public FakesDelegates.Func<string> ToString01;

        /// <summary>
        /// Consulted only by ToString. When true, the base text is returned if no delegate is set.
        /// </summary>
        private bool ___callBase;

        /// <summary>
        /// Null means the current default behaviour is used.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        /// <summary>
        /// Null means the current default observer is used.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>
        ///     Initialisiert eine neue Instanz der <see cref="StubGeoPoint" />-Klasse.
        /// </summary>
        public StubGeoPoint() {
            // The parameterless base constructor runs. The stub's state starts at its defaults.
            this.InitializeStub();
        }

        /// <summary>
        ///     Initialisiert eine neue Instanz der <see cref="StubGeoPoint" />-Klasse.
        /// </summary>
        public StubGeoPoint(decimal latitude, decimal longitude, string name, string description) : 
                base(latitude, longitude, name, description) {
            // The coordinates and texts go unchanged to the GeoPoint constructor. The stub adds no
            // checks.
            this.InitializeStub();
        }

        /// <summary>
        ///     Ruft den Wert eines Booleanwerts ab oder legt ihn fest, der angibt, ob bei der Aufrufmethode die <see cref="StubGeoPoint" /> -Klasse aus dem Basistyp die Implementierung aufgerufen wird.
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
        /// Empty, so ToString01 starts as null.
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

        /// <summary>
        ///     Default-Stub von <see cref="GeoPoint.ToString()" />.
        /// </summary>
        /// <returns>
        ///     string.
        /// </returns>
        public override string ToString() {
            // The observer is only notified. It does not supply the string.
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                // Points at this override, so invoking it from the observer re-enters the stub
                // logic.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> @base = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>(this.ToString);
                observer.Enter(typeof(GeoPoint), @base);
            }
            // A local copy keeps the check and the call consistent.
            FakesDelegates.Func<string> fCopy = this.ToString01;
            if ((fCopy != null)) {
                return fCopy();
            }
            // The base ToString is used only when no delegate is set and CallBase is true.
            if (this.___callBase) {
                return base.ToString();
            }
            else {
                // The behaviour decides otherwise. It may return a default such as null, or throw.
                return this.InstanceBehavior.Result<StubGeoPoint, string>(this, "ToString");
            }
        }
    }
}
