/*
 * Subclass of NotAuditedAttribute for tests that lets the Attribute members Equals, GetHashCode,
 * IsDefaultAttribute, Match and the TypeId getter be replaced on each instance. Each of these
 * members takes the same path. It first reports the call to the instance observer. It then runs
 * its delegate field if that is set. Next it calls the Attribute base member when CallBase is
 * true. Only if none of these applies does it ask the instance behavior for a result. The three
 * private fields hold the CallBase flag and any behavior or observer set on this instance. The
 * public properties read those fields and fall back to the ambient defaults when they are null.
 */
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;


namespace Fentania.Fakes
{
    /// <summary>Stub type of Fentania.NotAuditedAttribute</summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("Stub of NotAuditedAttribute")]
    [StubClass(typeof(Fentania.NotAuditedAttribute))]
    public class StubNotAuditedAttribute : Fentania.NotAuditedAttribute, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<Fentania.NotAuditedAttribute>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        
        /// <summary>
        /// False by default, so members without a delegate go to the instance behavior rather than
        /// to Attribute's own implementation.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Null until a test assigns a behavior. While it is null, the InstanceBehavior getter
        /// falls back to the current ambient behavior.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Null until a test assigns an observer. While it is null, the InstanceObserver getter
        /// falls back to the current ambient observer.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>
        /// When set, its return value becomes the result of Equals for the object passed in.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> EqualsObject;
        
        /// <summary>
        /// When set, supplies the result of GetHashCode. Equals and GetHashCode are replaced
        /// separately, so a test that relies on the two agreeing has to set both.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> GetHashCode01;
        
        /// <summary>
        /// When set, supplies the result of IsDefaultAttribute.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsDefaultAttribute01;
        
        /// <summary>
        /// When set, supplies the result of Match for the object passed in.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> MatchObject;
        
        /// <summary>
        /// Supplies the TypeId getter. There is no setter field because TypeId is overridden here
        /// with a get accessor only.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> TypeIdGet;
        
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public StubNotAuditedAttribute() : 
                base()
        {
            // Runs after the base constructor. InitializeStub has no body, so a new instance
            // starts with every delegate null and CallBase false.
            this.InitializeStub();
        }
        
        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior.</summary>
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
        
        /// <summary>Sets the stub of Attribute.Equals(Object obj)</summary>
        public override bool Equals(object obj)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((object)observer != null)
            {
                // The method group this.Equals binds to this override, so the observer receives a
                // delegate for the replaced member, tagged with System.Attribute as the declaring
                // type.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> observedDelegate = this.Equals;
                observer.Enter(typeof(System.Attribute), observedDelegate, obj);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> inDelegate = this.EqualsObject;
            if ((object)inDelegate != null)
            {
                return inDelegate(obj);
            }
            // CallBase is checked only after the delegate, so a delegate that is set wins even
            // when CallBase is true. For example, with EqualsObject set and CallBase true the
            // delegate's answer is returned, while with EqualsObject null and CallBase true
            // Attribute.Equals decides.
            if (this.___callBase)
            {
                return base.Equals(obj);
            }
            // Reached only when no delegate is set and CallBase is false. The string names the
            // member so the behavior can tell which call it is serving.
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubNotAuditedAttribute, bool>(this, "Equals");
        }
        
        /// <summary>Sets the stub of Attribute.GetHashCode()</summary>
        public override int GetHashCode()
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((object)observer != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> observedDelegate = this.GetHashCode;
                observer.Enter(typeof(System.Attribute), observedDelegate);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> inDelegate = this.GetHashCode01;
            if ((object)inDelegate != null)
            {
                return inDelegate();
            }
            if (this.___callBase)
            {
                return base.GetHashCode();
            }
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubNotAuditedAttribute, int>(this, "GetHashCode");
        }
        
        /// <summary>
        /// Has no body, so no delegate or behavior is preset when an instance is built.
        /// </summary>
        private void InitializeStub()
        {
        }
        
        /// <summary>Gets or sets the value that determines what actions the stub should take instead of invoking the original method.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // GetValueOrCurrent returns the stored behavior when one is set and the current
                // default behavior otherwise, so setting the field back to null restores the
                // default.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Gets or sets the observer for invocations and behaviors of this stub instance.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // Returns the stored observer, or the current default one when the field is null.
                // The result can still be null, which is why every member checks it before calling
                // Enter.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
        
        /// <summary>Sets the stub of Attribute.IsDefaultAttribute()</summary>
        public override bool IsDefaultAttribute()
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((object)observer != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> observedDelegate = this.IsDefaultAttribute;
                observer.Enter(typeof(System.Attribute), observedDelegate);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> inDelegate = this.IsDefaultAttribute01;
            if ((object)inDelegate != null)
            {
                return inDelegate();
            }
            if (this.___callBase)
            {
                return base.IsDefaultAttribute();
            }
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubNotAuditedAttribute, bool>(this, "IsDefaultAttribute");
        }
        
        /// <summary>Sets the stub of Attribute.Match(Object obj)</summary>
        public override bool Match(object obj)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((object)observer != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> observedDelegate = this.Match;
                observer.Enter(typeof(System.Attribute), observedDelegate, obj);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> inDelegate = this.MatchObject;
            if ((object)inDelegate != null)
            {
                return inDelegate(obj);
            }
            if (this.___callBase)
            {
                return base.Match(obj);
            }
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubNotAuditedAttribute, bool>(this, "Match");
        }
        
        /// <summary>Sets the stub of Attribute.TypeId.get()</summary>
        public override object TypeId
        {
            get
            {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    // A property cannot be turned into a delegate through a method group, so
                    // StubRuntime.BindProperty builds a Func<object> over the TypeId getter for
                    // the observer. The true argument selects the getter.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> observedDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>)(object)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this, typeof(System.Attribute), "TypeId", true, typeof(object));
                    observer.Enter(typeof(System.Attribute), observedDelegate);
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> inDelegate = this.TypeIdGet;
                if ((object)inDelegate != null)
                {
                    return inDelegate();
                }
                if (this.___callBase)
                {
                    // This is Attribute's own TypeId, used only when no TypeIdGet delegate is set
                    // and CallBase is true.
                    return base.TypeId;
                }
                // The behavior is asked under the accessor name get_TypeId rather than under the
                // property name.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubNotAuditedAttribute, object>(this, "get_TypeId");
            }
        }
    }
}
