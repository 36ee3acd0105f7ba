/*
 * Partial stub of the XPWeakManyToMany persistent class for unit tests: it derives from the real
 * type, so a test can build one against an XPO Session and replace selected members. Each
 * overridden value-returning member runs the same chain: report the call to the instance observer
 * if one is present, then run the matching public delegate field if a test assigned it, otherwise
 * call the base implementation when CallBase is true, otherwise ask InstanceBehavior for a result.
 * The load and save hooks skip the observer and delegate steps and choose only between base and
 * behavior. Generic members are registered through methods that add delegates to per-method
 * StubDelegateMap fields.
 */
namespace Fentania.DC.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using DevExpress.Xpo;
    using DevExpress.Xpo.Metadata;

    /// <summary>Stub type of Fentania.DC.XPWeakManyToMany</summary>
    [StubClass(typeof(XPWeakManyToMany)), DebuggerDisplay("Stub of XPWeakManyToMany"), DebuggerNonUserCode]
    public class StubXPWeakManyToMany : XPWeakManyToMany, IStub<XPWeakManyToMany>, IStub, IStubObservable, IPartialStub
    {
#region unhandled overloads
        /// <summary>
        /// Each field's delegate type mirrors the parameter and return types spelled out in its
        /// name; for example, CreateManyToManyAliasListIListXPMemberInfo takes an IList and an
        /// XPMemberInfo and returns an IList, and GetHashCode01 is the delegate the GetHashCode
        /// override below consults.
        /// </summary>
        public FakesDelegates.Func<XPMemberInfo, IList> CreateAssociationListXPMemberInfo;
        public FakesDelegates.Func<XPMemberInfo, XPCollection> CreateCollectionXPMemberInfo;
        public FakesDelegates.Func<IList, XPMemberInfo, IList> CreateManyToManyAliasListIListXPMemberInfo;
        public FakesDelegates.Action<string, object, object> OnChangedStringObjectObject;
        public FakesDelegates.Action<DevExpress.Xpo.Metadata.XPMemberInfo, object, object> FireChangedByCustomPropertyStoreXPMemberInfoObjectObject;
        public FakesDelegates.Action<string> FireChangedByXPPropertyDescriptorString;
        public FakesDelegates.Func<int> GetHashCode01;
        public FakesDelegates.Action<DevExpress.Xpo.ObjectChangeEventArgs> TriggerObjectChangedObjectChangeEventArgs;
#endregion
#region .ctor
        /// <summary>Initializes a new instance of the <see cref="StubXPWeakManyToMany" /> class.</summary>
        public StubXPWeakManyToMany(global::DevExpress.Xpo.Session session) : base(session)
        {
            // InitializeStub runs after the base constructor has finished with the session. Its
            // body is empty, so no delegate, behavior or CallBase value is set here, and CallBase
            // starts false.
            this.InitializeStub();
        }
#endregion
#region AfterLoad
        /// <summary>
        /// Marking the override Obsolete makes direct calls to it produce a build-time warning;
        /// BeforeSave, BeginLoad and EndLoad are marked the same way.
        /// </summary>
        [global::System.ObsoleteAttribute()]
        protected override void AfterLoad()
        {
            // Unlike the value-returning overrides, this hook has no delegate field and no
            // observer call. With CallBase true it defers wholly to the base, and the return keeps
            // the behavior from also running.
            if (this.___callBase)
            {
                base.AfterLoad();
                return ;
            }
            // With CallBase false, the configured behavior decides what the void call does; the
            // string passes the member name AfterLoad to it.
            this.InstanceBehavior.VoidResult<StubXPWeakManyToMany>(this, "AfterLoad");
        }
#endregion
#region BeforeSave
        [global::System.ObsoleteAttribute()]
        protected override void BeforeSave()
        {
            if (this.___callBase)
            {
                base.BeforeSave();
                return ;
            }
            // Same two-way choice as AfterLoad: the base runs when CallBase is set, otherwise the
            // instance behavior is called with the name BeforeSave.
            this.InstanceBehavior.VoidResult<StubXPWeakManyToMany>(this, "BeforeSave");
        }
#endregion
#region BeginLoad
        [global::System.ObsoleteAttribute()]
        protected override void BeginLoad()
        {
            if (this.___callBase)
            {
                base.BeginLoad();
                return ;
            }
            this.InstanceBehavior.VoidResult<StubXPWeakManyToMany>(this, "BeginLoad");
        }
#endregion
#region CallBase
        /// <summary>Gets or sets a value that indicates whether to call the base class implementation of abstract and virtual methods in <see cref="StubXPWeakManyToMany" />.</summary>
        /// <value><c>true</c> if the base class implementation is called for abstract and virtual methods in <see cref="StubXPWeakManyToMany" />; otherwise, <c>false</c> (all interface method default behavior).</value>
        public bool CallBase {
            get {
                // Plain backing-field access; every override in this class reads the field
                // directly rather than going through this property.
                return this.___callBase;
            }
            set {
                this.___callBase = value;
            }
        }
        /// <summary>
        /// Defaults to false, so until a test sets CallBase to true, any member without an assigned
        /// delegate is answered by InstanceBehavior instead of the real XPWeakManyToMany logic.
        /// </summary>
        private bool ___callBase;
#endregion
#region CreateAssociationListOf1
        /// <summary>Sets a stub of XPWeakManyToMany.CreateAssociationList&lt;T&gt;(XPMemberInfo memberInfo)</summary>
        public void CreateAssociationListOf1XPMemberInfo<T>(FakesDelegates.Func<DevExpress.Xpo.Metadata.XPMemberInfo, IList<T>> stub)
        {
            // Concat returns a map that includes the new delegate for type argument T. Storing the
            // result back lets stubs for several T values accumulate; for example, registering for
            // string and then for int leaves both in the map.
            this.___createAssociationListOf1XPMemberInfos = StubDelegateMap.Concat(this.___createAssociationListOf1XPMemberInfos, stub);
        }
        /// <summary>
        /// Holds the delegates registered through the method above; it is null until the first
        /// registration, so the first Concat call receives null.
        /// </summary>
        private StubDelegateMap ___createAssociationListOf1XPMemberInfos;
#endregion
#region CreateCollectionOf1
        /// <summary>Sets a stub of XPWeakManyToMany.CreateCollection&lt;T&gt;(XPMemberInfo memberInfo)</summary>
        public void CreateCollectionOf1XPMemberInfo<T>(FakesDelegates.Func<DevExpress.Xpo.Metadata.XPMemberInfo, XPCollection<T>> stub)
        {
            this.___createCollectionOf1XPMemberInfos = StubDelegateMap.Concat(this.___createCollectionOf1XPMemberInfos, stub);
        }
        private StubDelegateMap ___createCollectionOf1XPMemberInfos;
#endregion
#region CreateManyToManyAliasListOf1
        /// <summary>Sets a stub of XPWeakManyToMany.CreateManyToManyAliasList&lt;T&gt;(IList intermediateCollection, XPMemberInfo realMemberInfo)</summary>
        public void CreateManyToManyAliasListOf1IListXPMemberInfo<T>(FakesDelegates.Func<IList, XPMemberInfo, IList<T>> stub)
        {
            this.___createManyToManyAliasListOf1IListXPMemberInfos = StubDelegateMap.Concat(this.___createManyToManyAliasListOf1IListXPMemberInfos, stub);
        }
        private StubDelegateMap ___createManyToManyAliasListOf1IListXPMemberInfos;
#endregion
#region EndLoad
        [global::System.ObsoleteAttribute()]
        protected override void EndLoad()
        {
            if (this.___callBase)
            {
                base.EndLoad();
                return ;
            }
            this.InstanceBehavior.VoidResult<StubXPWeakManyToMany>(this, "EndLoad");
        }
#endregion
#region Equals
        /// <summary>Sets the stub of XPWeakManyToMany.Equals(Object obj)</summary>
        public FakesDelegates.Func<object, bool> EqualsObject;
        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // The observer is read once into a local, so the null check and the Enter call see the
            // same instance even if InstanceObserver is reassigned in between. With no observer,
            // the call is not recorded.
            var observers = this.InstanceObserver;
            if (observers != default(IStubObserver))
            {
                // Converting the method group to a delegate gives the observer a handle that
                // identifies which member was entered, together with the argument obj;
                // PersistentBase is passed as the declaring type.
                FakesDelegates.Func<object, bool> equalsObject_fake_parameter_object = this.Equals;
                observers.Enter(typeof(global::DevExpress.Xpo.PersistentBase), equalsObject_fake_parameter_object, obj);
            }
            // The field is copied to a local before it is tested and called, so it is read only
            // once. An assigned delegate wins over CallBase, so with both set the base Equals is
            // never reached.
            var del = this.EqualsObject;
            if (del != default(FakesDelegates.Func<object, bool>))
            {
                return del(obj);
            }
            if (this.___callBase)
            {
                return base.Equals(obj);
            }
            // Reached only when no delegate is assigned and CallBase is false; the behavior
            // supplies the bool under the member name Equals.
            return this.InstanceBehavior.Result<StubXPWeakManyToMany, bool>(this, "Equals");
        }
#endregion
#region GetHashCode
        /// <inheritdoc />
        public override int GetHashCode()
        {
            var observers = this.InstanceObserver;
            if (observers != default(IStubObserver))
            {
                FakesDelegates.Func<int> getHashCode01_fake = this.GetHashCode;
                observers.Enter(typeof(global::DevExpress.Xpo.PersistentBase), getHashCode01_fake);
            }
            // Same chain as Equals: for example, with GetHashCode01 set to () => 7, the method
            // returns 7 whatever CallBase holds, after the observer has been told of the call.
            var del = this.GetHashCode01;
            if (del != default(FakesDelegates.Func<int>))
            {
                return del();
            }
            if (this.___callBase)
            {
                return base.GetHashCode();
            }
            return this.InstanceBehavior.Result<StubXPWeakManyToMany, int>(this, "GetHashCode");
        }
#endregion
#region InitializeStub
        /// <summary>
        /// Empty body that the constructor calls, so any setup added here would run for every new
        /// stub.
        /// </summary>
        private void InitializeStub()
        {
        }
#endregion
#region InstanceBehavior
        /// <summary>Gets or sets the instance behavior.</summary>
        public IStubBehavior InstanceBehavior {
            get {
                // Returns the behavior assigned through the setter, or the current default from
                // StubBehaviors when none was assigned, so every instance has a behavior to fall
                // back on.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }
        private IStubBehavior ___instanceBehavior;
#endregion
#region InstanceObserver
        /// <summary>Gets or sets the instance observer.</summary>
        public IStubObserver InstanceObserver {
            get {
                // Same fallback as InstanceBehavior: an unassigned instance observer yields the
                // current one from StubObservers, which may be null, so the overrides test for
                // null before calling Enter.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
        private IStubObserver ___instanceObserver;
#endregion
#region IsInvalidated
        /// <summary>Sets the stub of XPWeakManyToManyBase.IsInvalidated</summary>
        public FakesDelegates.Func<bool> IsInvalidatedGet;
        /// <summary>Gets the value of Fentania.DC.XPWeakManyToMany.IsInvalidated</summary>
        protected override bool IsInvalidated {
            get {
                var observers = this.InstanceObserver;
                if (observers != default(IStubObserver))
                {
                    // A property getter cannot be converted to a delegate the way a method group
                    // can, so BindProperty builds a Func<bool> bound to this instance's
                    // IsInvalidated getter for the observer; the call names PersistentBase as the
                    // declaring type.
                    FakesDelegates.Func<bool> isInvalidatedGet_fake =
                        (FakesDelegates.Func<bool>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime
                        .BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this,
                                      typeof(global::DevExpress.Xpo.PersistentBase), "IsInvalidated", true,
                                      typeof(bool));
                    observers.Enter(typeof(global::DevExpress.Xpo.PersistentBase), isInvalidatedGet_fake);
                }
                // IsInvalidated is protected, so the public IsInvalidatedGet field is the way a
                // test can set its value from outside the class.
                var del = this.IsInvalidatedGet;
                if (del != default(FakesDelegates.Func<bool>))
                {
                    return del();
                }
                if (this.___callBase)
                {
                    return base.IsInvalidated;
                }
                // The behavior is asked under get_IsInvalidated, the compiled name of the getter,
                // not under the property name.
                return this.InstanceBehavior.Result<StubXPWeakManyToMany, bool>(this, "get_IsInvalidated");
            }
        }
#endregion
#region LeftObject
        /// <summary>Sets the stub of XPWeakManyToManyBase.LeftObject</summary>
        public FakesDelegates.Func<object> LeftObjectGet;
        /// <summary>Gets the value of Fentania.DC.XPWeakManyToMany.LeftObject</summary>
        public override object LeftObject {
            get {
                var observers = this.InstanceObserver;
                if (observers != default(IStubObserver))
                {
                    // Same binding as IsInvalidated, but the getter is looked up on
                    // XPWeakManyToManyBase, which is also the type reported to the observer.
                    FakesDelegates.Func<object> leftObjectGet_fake =
                        (FakesDelegates.Func<object>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime
                        .BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this,
                                      typeof(global::Fentania.DC.XPWeakManyToManyBase), "LeftObject", true, typeof(object));
                    observers.Enter(typeof(global::Fentania.DC.XPWeakManyToManyBase), leftObjectGet_fake);
                }
                var del = this.LeftObjectGet;
                if (del != default(FakesDelegates.Func<object>))
                {
                    return del();
                }
                if (this.___callBase)
                {
                    return base.LeftObject;
                }
                // For example, with LeftObjectGet unset and CallBase false, reading LeftObject
                // returns whatever the behavior yields for get_LeftObject rather than the real
                // left object.
                return this.InstanceBehavior.Result<StubXPWeakManyToMany, object>(this, "get_LeftObject");
            }
        }
#endregion
#region LeftObjectType
        /// <summary>Sets the stub of XPWeakManyToManyBase.LeftObjectType</summary>
        public FakesDelegates.Func<System.Type> LeftObjectTypeGet;
        /// <summary>Gets the value of Fentania.DC.XPWeakManyToMany.LeftObjectType</summary>
        public override System.Type LeftObjectType {
            get {
                var observers = this.InstanceObserver;
                if (observers != default(IStubObserver))
                {
                    // Follows the LeftObject pattern with a System.Type result; a test that wants
                    // both sides typed must assign LeftObjectTypeGet and RightObjectTypeGet
                    // separately.
                    FakesDelegates.Func<System.Type> leftObjectTypeGet_fake =
                        (FakesDelegates.Func<System.Type>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime
                        .BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type>), this,
                                      typeof(global::Fentania.DC.XPWeakManyToManyBase), "LeftObjectType", true,
                                      typeof(System.Type));
                    observers.Enter(typeof(global::Fentania.DC.XPWeakManyToManyBase), leftObjectTypeGet_fake);
                }
                var del = this.LeftObjectTypeGet;
                if (del != default(FakesDelegates.Func<System.Type>))
                {
                    return del();
                }
                if (this.___callBase)
                {
                    return base.LeftObjectType;
                }
                return this.InstanceBehavior.Result<StubXPWeakManyToMany, System.Type>(this, "get_LeftObjectType");
            }
        }
#endregion
#region RightObject
        /// <summary>Sets the stub of XPWeakManyToManyBase.RightObject</summary>
        public FakesDelegates.Func<object> RightObjectGet;
        /// <summary>Gets the value of Fentania.DC.XPWeakManyToMany.RightObject</summary>
        public override object RightObject {
            get {
                var observers = this.InstanceObserver;
                if (observers != default(IStubObserver))
                {
                    // Mirrors LeftObject; only the property name passed to BindProperty and to the
                    // behavior differs.
                    FakesDelegates.Func<object> rightObjectGet_fake =
                        (FakesDelegates.Func<object>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime
                        .BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this,
                                      typeof(global::Fentania.DC.XPWeakManyToManyBase), "RightObject", true,
                                      typeof(object));
                    observers.Enter(typeof(global::Fentania.DC.XPWeakManyToManyBase), rightObjectGet_fake);
                }
                var del = this.RightObjectGet;
                if (del != default(FakesDelegates.Func<object>))
                {
                    return del();
                }
                if (this.___callBase)
                {
                    return base.RightObject;
                }
                return this.InstanceBehavior.Result<StubXPWeakManyToMany, object>(this, "get_RightObject");
            }
        }
#endregion
#region RightObjectType
        /// <summary>Sets the stub of XPWeakManyToManyBase.RightObjectType</summary>
        public FakesDelegates.Func<System.Type> RightObjectTypeGet;
        /// <summary>Gets the value of Fentania.DC.XPWeakManyToMany.RightObjectType</summary>
        public override System.Type RightObjectType {
            get {
                var observers = this.InstanceObserver;
                if (observers != default(IStubObserver))
                {
                    FakesDelegates.Func<System.Type> rightObjectTypeGet_fake =
                        (FakesDelegates.Func<System.Type>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime
                        .BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type>), this,
                                      typeof(global::Fentania.DC.XPWeakManyToManyBase), "RightObjectType", true,
                                      typeof(System.Type));
                    observers.Enter(typeof(global::Fentania.DC.XPWeakManyToManyBase), rightObjectTypeGet_fake);
                }
                var del = this.RightObjectTypeGet;
                if (del != default(FakesDelegates.Func<System.Type>))
                {
                    return del();
                }
                if (this.___callBase)
                {
                    return base.RightObjectType;
                }
                return this.InstanceBehavior.Result<StubXPWeakManyToMany, System.Type>(this, "get_RightObjectType");
            }
        }
#endregion
#region SetLeftObject
        /// <summary>Sets a stub of XPWeakManyToManyBase.SetLeftObject(Object value)</summary>
        public FakesDelegates.Action<object> SetLeftObjectObject;
#endregion
#region SetRightObject
        /// <summary>Sets a stub of XPWeakManyToManyBase.SetRightObject(Object value)</summary>
        public FakesDelegates.Action<object> SetRightObjectObject;
#endregion
#region ToString
        /// <summary>Sets the stub of XPWeakManyToMany.ToString()</summary>
        public FakesDelegates.Func<string> ToString01;
        /// <inheritdoc />
        public override string ToString()
        {
            var observers = this.InstanceObserver;
            if (observers != default(IStubObserver))
            {
                // The method group this.ToString refers to this override, so the observer is
                // handed the stub's own ToString.
                FakesDelegates.Func<string> toString01_fake = this.ToString;
                observers.Enter(typeof(global::DevExpress.Xpo.PersistentBase), toString01_fake);
            }
            // ToString01 takes priority over both the base text and the behavior.
            var del = this.ToString01;
            if (del != default(FakesDelegates.Func<string>))
            {
                return del();
            }
            if (this.___callBase)
            {
                return base.ToString();
            }
            // The name passed is ToString. String formatting or logging that calls ToString on the
            // stub ends up here when no delegate is assigned and CallBase is false.
            return this.InstanceBehavior.Result<StubXPWeakManyToMany, string>(this, "ToString");
        }
#endregion
#region unhandled event(s)
        /// <summary>Sets the stub of XPWeakManyToMany.AfterChangeByXPPropertyDescriptor()</summary>
        public FakesDelegates.Action AfterChangeByXPPropertyDescriptor01;
        /// <summary>Sets the stub of XPWeakManyToMany.AfterConstruction()</summary>
        public FakesDelegates.Action AfterConstruction01;
        /// <summary>Sets the stub of XPWeakManyToMany.BeforeChangeByXPPropertyDescriptor()</summary>
        public FakesDelegates.Action BeforeChangeByXPPropertyDescriptor01;
        /// <summary>Sets the stub of XPWeakManyToMany.BeginEdit()</summary>
        public FakesDelegates.Action BeginEdit01;
        /// <summary>Sets the stub of XPWeakManyToMany.CancelEdit()</summary>
        public FakesDelegates.Action CancelEdit01;
        /// <summary>Sets the stub of XPWeakManyToMany.OnDeleted()</summary>
        public FakesDelegates.Action OnDeleted01;
        /// <summary>Sets the stub of XPWeakManyToMany.OnDeleting()</summary>
        public FakesDelegates.Action OnDeleting01;
        /// <summary>Sets the stub of XPWeakManyToMany.OnLoaded()</summary>
        public FakesDelegates.Action OnLoaded01;
        /// <summary>Sets the stub of XPWeakManyToMany.OnLoading()</summary>
        public FakesDelegates.Action OnLoading01;
        /// <summary>Sets the stub of XPWeakManyToMany.OnSaved()</summary>
        public FakesDelegates.Action OnSaved01;
        /// <summary>Sets the stub of XPWeakManyToMany.OnSaving()</summary>
        public FakesDelegates.Action OnSaving01;
        /// <summary>Sets the stub of XPWeakManyToMany.OnSessionProcessingProcessProcessed()</summary>
        public FakesDelegates.Action OnSessionProcessingProcessProcessed01;
        /// <summary>Sets the stub of XPWeakManyToMany.DoEndEditAction()</summary>
        public FakesDelegates.Action DoEndEditAction01;
        /// <summary>Sets the stub of XPWeakManyToMany.EndEdit()</summary>
        public FakesDelegates.Action EndEdit01;
#endregion
#region Invalidate
        /// <summary>Sets a stub of XPWeakManyToManyBase.Invalidate(Boolean enqueue)</summary>
        public FakesDelegates.Action<bool> InvalidateBoolean;
#endregion
    }
}
