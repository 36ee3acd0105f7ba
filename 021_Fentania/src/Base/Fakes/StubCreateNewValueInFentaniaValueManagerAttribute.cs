namespace Fentania.Base.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Stub subclass of the attribute. Each override checks, in order: the observer, then the
    /// delegate field, then CallBase, then the instance behaviour.
    /// </summary>
    [DebuggerNonUserCode]
    [StubClass(typeof(CreateNewValueInFentaniaValueManagerAttribute))]
    [DebuggerDisplay("Stub of CreateNewValueInFentaniaValueManagerAttribute")]
    public class StubCreateNewValueInFentaniaValueManagerAttribute : CreateNewValueInFentaniaValueManagerAttribute, IStub<CreateNewValueInFentaniaValueManagerAttribute>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        ///     Stub delegate zum Delegieren der <see cref="CreateNewValueInFentaniaValueManagerAttribute.Equals(Object)" /> Methode.
        /// </summary>
        public FakesDelegates.Func<object, bool> EqualsObject;
        
        /// <summary>
        ///     Stub delegate zum Delegieren der <see cref="CreateNewValueInFentaniaValueManagerAttribute.GetHashCode()" /> Methode.
        /// </summary>
        public FakesDelegates.Func<int> GetHashCode01;
        
        /// <summary>
        ///     Stub delegate zum Delegieren der <see cref="CreateNewValueInFentaniaValueManagerAttribute.IsDefaultAttribute()" /> Methode.
        /// </summary>
        public FakesDelegates.Func<bool> IsDefaultAttribute01;
        
        /// <summary>
        ///     Stub delegate zum Delegieren der <see cref="CreateNewValueInFentaniaValueManagerAttribute.Match(Object)" /> Methode.
        /// </summary>
        public FakesDelegates.Func<object, bool> MatchObject;
        
        /// <summary>
        ///     Stub delegate zum Delegieren der <see cref="CreateNewValueInFentaniaValueManagerAttribute.TypeId" /> Eigenschaft.
        /// </summary>
        public FakesDelegates.Func<object> TypeIdGet;
        
        /// <summary>
        /// When true, overrides without a delegate run the base implementation instead of the
        /// behaviour.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Stays null until set. The getter then falls back to the current default stub behaviour.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Stays null until set. The getter then falls back to the current default observer.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>
        ///     Initialisiert eine neue Instanz der <see cref="StubCreateNewValueInFentaniaValueManagerAttribute" />-Klasse.
        /// </summary>
        public StubCreateNewValueInFentaniaValueManagerAttribute()
        {
            // The body is empty, so construction has no side effects beyond the base constructor.
            this.InitializeStub();
        }
        
        /// <summary>
        ///     Ruft den Wert eines Booleanwerts ab oder legt ihn fest, der angibt, ob bei der Aufrufmethode die <see cref="StubCreateNewValueInFentaniaValueManagerAttribute" /> -Klasse aus dem Basistyp die Implementierung aufgerufen wird.
        ///     <para>
        ///         Ist <c>true</c>, dann werden Member, die von der Stubfunktionalität zurückgegeben werden, die Basisimplementierung aufrufen, sofern kein expliziter Delegatstub festgelegt wird.
        ///     </para>
        /// </summary>
        /// <value>
        ///     Wenn der Stub basisimplementierung zugelassen wird, ist dieser Wert <c>true</c> sonst <c>false</c>.
        /// </value>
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
        
        /// <summary>
        ///     Default-Stub von <see cref="CreateNewValueInFentaniaValueManagerAttribute.Equals(Object)" />.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The observer is only told about the call. It cannot change the result, which is
            // decided further down.
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if ((observer != null))
            {
                // The delegate points at this override, not at the base method. Invoking it from
                // the observer goes through the stub logic again.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> @base = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool>(this.Equals);
                observer.Enter(typeof(global::System.Attribute), @base, obj);
            }
            // The field is copied into a local first, so a concurrent reset to null cannot cause a
            // null call between the check and the invocation.
            FakesDelegates.Func<object, bool> fCopy = EqualsObject;
            if ((fCopy != null))
            {
                return fCopy(obj);
            }
            // The delegate field wins over CallBase. CallBase only matters when EqualsObject is
            // null.
            if (this.___callBase)
            {
                return base.Equals(obj);
            }
            else
            {
                // Without a delegate or CallBase, the configured behaviour decides: it may return
                // a default value or throw.
                return this.InstanceBehavior.Result<StubCreateNewValueInFentaniaValueManagerAttribute, bool>(this, "Equals");
            }
        }
        
        /// <summary>
        ///     Default-Stub von <see cref="CreateNewValueInFentaniaValueManagerAttribute.GetHashCode()" />.
        /// </summary>
        public override int GetHashCode()
        {
            // The observer receives the call before the result is chosen.
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> @base = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>(this.GetHashCode);
                observer.Enter(typeof(global::System.Attribute), @base);
            }
            // A local copy keeps the null check and the call consistent.
            FakesDelegates.Func<int> fCopy = GetHashCode01;
            if ((fCopy != null))
            {
                return fCopy();
            }
            // Base hashing is used only when no delegate is set and CallBase is true.
            if (this.___callBase)
            {
                return base.GetHashCode();
            }
            else
            {
                // The behaviour supplies the hash, for example 0 or an exception, depending on its
                // kind.
                return this.InstanceBehavior.Result<StubCreateNewValueInFentaniaValueManagerAttribute, int>(this, "GetHashCode");
            }
        }
        
        /// <summary>
        /// An empty hook. None of the delegate fields are preset, so all of them start as null.
        /// </summary>
        private void InitializeStub()
        {
        }
        
        /// <summary>
        ///     Gets or sets the behavior of the specified stub instance.
        /// </summary>
        /// <value>
        ///     The behavior to use for the specified stub instance.
        /// </value>
        public IStubBehavior InstanceBehavior
        {
            get
            {
                // Falls back to the current default behaviour when nothing is set per instance.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                // Setting null restores the fallback to the current default.
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>
        ///     Gets or sets the observer of the specified stub instance.
        /// </summary>
        /// <value>
        ///     The observer to use for the specified stub instance.
        /// </value>
        public IStubObserver InstanceObserver
        {
            get
            {
                // Falls back to the current default observer when nothing is set per instance.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                // Setting null restores the fallback to the current default observer.
                this.___instanceObserver = value;
            }
        }
        
        /// <summary>
        ///     Default-Stub von <see cref="CreateNewValueInFentaniaValueManagerAttribute.IsDefaultAttribute()" />.
        /// </summary>
        public override bool IsDefaultAttribute()
        {
            // The observer sees the call, but the result is chosen below.
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> @base = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>(this.IsDefaultAttribute);
                observer.Enter(typeof(global::System.Attribute), @base);
            }
            // The delegate takes precedence over CallBase.
            FakesDelegates.Func<bool> fCopy = IsDefaultAttribute01;
            if ((fCopy != null))
            {
                return fCopy();
            }
            // The base version runs only when no delegate is set.
            if (this.___callBase)
            {
                return base.IsDefaultAttribute();
            }
            else
            {
                // The behaviour decides when neither a delegate nor CallBase applies.
                return this.InstanceBehavior.Result<StubCreateNewValueInFentaniaValueManagerAttribute, bool>(this, "IsDefaultAttribute");
            }
        }
        
        /// <summary>
        ///     Default-Stub von <see cref="CreateNewValueInFentaniaValueManagerAttribute.Match(Object)" />.
        /// </summary>
        public override bool Match(object obj)
        {
            // The observer is notified with the argument before dispatch.
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> @base = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool>(this.Match);
                observer.Enter(typeof(global::System.Attribute), @base, obj);
            }
            // A local copy protects against the field being cleared concurrently.
            FakesDelegates.Func<object, bool> fCopy = MatchObject;
            if ((fCopy != null))
            {
                return fCopy(obj);
            }
            // Base matching runs only when no delegate is set.
            if (this.___callBase)
            {
                return base.Match(obj);
            }
            else
            {
                // The behaviour result is the fallback.
                return this.InstanceBehavior.Result<StubCreateNewValueInFentaniaValueManagerAttribute, bool>(this, "Match");
            }
        }
        
        /// <summary>
        ///     Default-Stub von <see cref="CreateNewValueInFentaniaValueManagerAttribute.TypeId" />.
        /// </summary>
        public override object TypeId
        {
            // Property getter using the same order as the methods: observer, delegate, base,
            // behaviour.
            get
            {
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null))
                {
                    // A property getter cannot be used as a method group, so the base delegate is
                    // bound by name through the runtime instead.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> @base = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this, typeof(global::System.Attribute), "TypeId", true, typeof(object))));
                    observer.Enter(typeof(global::System.Attribute), @base);
                }
                FakesDelegates.Func<object> fCopy = TypeIdGet;
                if ((fCopy != null))
                {
                    // The delegate result replaces the TypeId entirely.
                    return fCopy();
                }
                if (this.___callBase)
                {
                    return base.TypeId;
                }
                else
                {
                    // The getter name get_TypeId identifies the member to the behaviour.
                    return this.InstanceBehavior.Result<StubCreateNewValueInFentaniaValueManagerAttribute, object>(this, "get_TypeId");
                }
            }
        }
    }
}
