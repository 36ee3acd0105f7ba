/*
 * Lets a test take over the overridable System.Attribute members of XPWeakManyToManyAttribute,
 * while its four constructors pass their arguments straight to the base. Equals, GetHashCode,
 * IsDefaultAttribute, Match and the TypeId getter each report the call to the instance observer
 * under the Attribute type. Each then runs its hook field if that field is set, calls the base
 * member when CallBase is true, and otherwise asks the instance behavior under the member's name.
 * Hooks and CallBase are set after construction, and the observer and behavior fall back to the
 * ambient Fakes values.
 */
namespace Fentania.DC.Fakes
{
    using DevExpress.Xpo;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    using System.Diagnostics;
    
    
    /// <summary>Stub type of XPWeakManyToManyAttribute </summary>
    [StubClass(typeof(XPWeakManyToManyAttribute))]
    [DebuggerDisplay("Stub of XPWeakManyToManyAttribute")]
    [DebuggerNonUserCode]
    public class StubXPWeakManyToManyAttribute : XPWeakManyToManyAttribute, IStub<XPWeakManyToManyAttribute>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// Hooks read by Equals and GetHashCode, where a non-null value replaces the member's body
        /// and the 01 suffix marks no parameters.
        /// </summary>
        public FakesDelegates.Func<Object, Boolean> EqualsObject;
        public FakesDelegates.Func<Int32> GetHashCode01;
        /// <summary>
        /// Both fields stay null until a test assigns them, and the getters at the end of the class
        /// then fall back to the ambient values.
        /// </summary>
        private IStubBehavior ___instanceBehavior;
        private IStubObserver ___instanceObserver;
        
        /// <summary>Gets or sets a value indicating whether the base method should be called instead of the fallback behavior.</summary>
        public Boolean CallBase { get; set; }

        /// <summary>Initializes a new instance of the StubXPWeakManyToManyAttribute type.</summary>
        /// <param name="relationName">The value of the relationName parameter.</param>
        public StubXPWeakManyToManyAttribute(string relationName)
            : 
                base(relationName)
        {
            // CallBase and every hook are still unset at this point, so any override reached while
            // the base constructor runs goes to the behavior.
            this.InitializeStub();
        }

        /// <summary>Initializes a new instance of the StubXPWeakManyToManyAttribute type.</summary>
        /// <param name="role">The value of the role parameter.</param>
        /// <param name="relationName">The value of the relationName parameter.</param>
        [System.ObsoleteAttribute]
        public StubXPWeakManyToManyAttribute(XPWeakManyToManyAttribute.RelationRole role, string relationName)
            : 
                base(role, relationName)
        {
            this.InitializeStub();
        }

        /// <summary>Initializes a new instance of the StubXPWeakManyToManyAttribute type.</summary>
        /// <param name="role">The value of the role parameter.</param>
        /// <param name="intermediateType">The value of the intermediateType parameter.</param>
        [System.ObsoleteAttribute]
        public StubXPWeakManyToManyAttribute(XPWeakManyToManyAttribute.RelationRole role, System.Type intermediateType)
            : 
                base(role, intermediateType)
        {
            this.InitializeStub();
        }

        /// <summary>Initializes a new instance of the StubXPWeakManyToManyAttribute type.</summary>
        /// <param name="intermediateType">The value of the intermediateType parameter.</param>
        /// <param name="relationName">The value of the relationName parameter.</param>
        public StubXPWeakManyToManyAttribute(System.Type intermediateType, string relationName)
            : 
                base(intermediateType, relationName)
        {
            this.InitializeStub();
        }

        /// <summary>Sets the stub of Object.Equals(Object obj)</summary>
        public override bool Equals(object obj)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((object)observer != null)
            {
                FakesDelegates.Func<object, bool> enterDelegate05 = new FakesDelegates.Func<Object, Boolean>(this.Equals);
                // Each observer call in this class names System.Attribute as the declaring type,
                // because that is where these members come from.
                observer.Enter(typeof(Attribute), enterDelegate05, obj);
            }
            FakesDelegates.Func<object, bool> hook = this.EqualsObject;
            if ((object)hook != null)
                return hook(obj);
            // base.Equals is System.Attribute's comparison, which compares the type and the field
            // values of the two instances.
            if (this.CallBase)
                return base.Equals(obj);
            else
                return ((IStub)this).InstanceBehavior.Result<StubXPWeakManyToManyAttribute, bool>(this, "Equals");
        }
        /// <summary>Sets the stub of Object.GetHashCode()</summary>
        public override int GetHashCode()
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((object)observer != null)
            {
                FakesDelegates.Func<int> enterDelegate06 = new FakesDelegates.Func<Int32>(this.GetHashCode);
                // This is reported under Attribute, with no argument, in the same order as Equals.
                observer.Enter(typeof(Attribute), enterDelegate06);
            }
            FakesDelegates.Func<int> hook = this.GetHashCode01;
            if ((object)hook != null)
                return hook();
            // base.GetHashCode is System.Attribute's hash, which is built from the instance's
            // field values.
            if (this.CallBase)
                return base.GetHashCode();
            else
                return ((IStub)this).InstanceBehavior.Result<StubXPWeakManyToManyAttribute, int>(this, "GetHashCode");
        }
        private void InitializeStub()
        {
        }
        public FakesDelegates.Func<Boolean> IsDefaultAttribute01;
        /// <summary>Sets the stub of _Attribute.IsDefaultAttribute()</summary>
        public override bool IsDefaultAttribute()
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((object)observer != null)
            {
                FakesDelegates.Func<bool> enterDelegate07 = new FakesDelegates.Func<Boolean>(this.IsDefaultAttribute);
                observer.Enter(typeof(Attribute), enterDelegate07);
            }
            FakesDelegates.Func<bool> hook = this.IsDefaultAttribute01;
            if ((object)hook != null)
                return hook();
            // System.Attribute's own IsDefaultAttribute returns false.
            if (this.CallBase)
                return base.IsDefaultAttribute();
            else
                return ((IStub)this).InstanceBehavior.Result<StubXPWeakManyToManyAttribute, bool>(this, "IsDefaultAttribute");
        }
        public FakesDelegates.Func<Object, Boolean> MatchObject;
        /// <summary>Sets the stub of _Attribute.Match(Object obj)</summary>
        public override bool Match(object obj)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((object)observer != null)
            {
                FakesDelegates.Func<object, bool> enterDelegate08 = new FakesDelegates.Func<Object, Boolean>(this.Match);
                observer.Enter(typeof(Attribute), enterDelegate08, obj);
            }
            FakesDelegates.Func<object, bool> hook = this.MatchObject;
            if ((object)hook != null)
                return hook(obj);
            // System.Attribute's Match calls Equals, which here is the override above, so with
            // CallBase set an EqualsObject hook still decides what Match returns.
            if (this.CallBase)
                return base.Match(obj);
            else
                return ((IStub)this).InstanceBehavior.Result<StubXPWeakManyToManyAttribute, bool>(this, "Match");
        }
        public FakesDelegates.Func<Object> TypeIdGet;
        /// <summary>Sets the stub of _Attribute.get_TypeId()</summary>
        public override object TypeId
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    // A getter has no method group, so BindProperty builds a Func<object> over
                    // Attribute.TypeId for the observer.
                    FakesDelegates.Func<object> enterDelegate09 = (FakesDelegates.Func<object>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this, typeof(System.Attribute), "TypeId", true, typeof(object));
                    observer.Enter(typeof(Attribute), enterDelegate09);
                }
                FakesDelegates.Func<object> hook = this.TypeIdGet;
                if ((object)hook != null)
                    return hook();
                // The base TypeId is the runtime type of the attribute, so here it is
                // StubXPWeakManyToManyAttribute and not XPWeakManyToManyAttribute.
                if (this.CallBase)
                    return base.TypeId;
                else
                    return ((IStub)this).InstanceBehavior.Result<StubXPWeakManyToManyAttribute, Object>(this, "get_TypeId");
            }
        }
        /// <summary>Gets or sets the instance behavior.</summary>
        public IStubBehavior InstanceBehavior
        {
            // This returns the instance value when set and otherwise StubBehaviors.Current.
            get { return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior); }
            set { this.___instanceBehavior = value; }
        }
        /// <summary>Gets or sets the instance observer.</summary>
        public IStubObserver InstanceObserver
        {
            // This returns the instance value when set and otherwise the ambient observer from
            // StubObservers.
            get { return StubObservers.GetValueOrCurrent(this.___instanceObserver); }
            set { this.___instanceObserver = value; }
        }
    }
}
