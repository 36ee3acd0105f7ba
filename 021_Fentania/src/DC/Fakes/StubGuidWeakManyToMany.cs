/*
 * A test double for GuidWeakManyToMany that lets a test replace its overridable members with
 * delegates, fall back to the real base implementation, or hand the call to a configurable stub
 * behavior. Each overridden property and object method follows the same order. It first reports
 * the call to the instance observer if there is one, then calls its delegate field if that is set,
 * then calls the base member when CallBase is true, and otherwise asks InstanceBehavior for a
 * result. The load and save hooks have no delegate, so only CallBase or the behavior decides what
 * they do. The three generic Create methods store test delegates in StubDelegateMap fields instead
 * of single delegate fields.
 */
using System.Collections;
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System;
namespace Fentania.DC.Fakes
{
    /// <summary>
    /// The stub derives from the real class, so it can be passed anywhere a GuidWeakManyToMany is
    /// expected. Its interfaces expose the behavior, the observer and the CallBase switch to the
    /// test framework.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.Diagnostics.DebuggerDisplayAttribute(@"Stub of GuidWeakManyToMany")]
    [StubClass(typeof(global::Fentania.DC.GuidWeakManyToMany))]
    public class StubGuidWeakManyToMany : global::Fentania.DC.GuidWeakManyToMany, IStub<global::Fentania.DC.GuidWeakManyToMany>, IStub, IStubObservable, IPartialStub
    {
        #region Session constructor

        /// <summary>
        /// The session goes straight to the base constructor, so the base class's own construction
        /// logic runs before any stub state is set.
        /// </summary>
        public StubGuidWeakManyToMany(DevExpress.Xpo.Session session)
            : base(session)
        {
            // InitializeStub has an empty body, so after construction every delegate field is null
            // and CallBase is false.
            this.InitializeStub();
        }

        #endregion Session constructor

        /// <summary>
        /// Each call merges the given delegate into the map already held in the field, so stubs for
        /// several type arguments T can be registered one after another instead of replacing each
        /// other.
        /// </summary>
        public void CreateAssociationListOf1XPMemberInfo<T>(FakesDelegates.Func<DevExpress.Xpo.Metadata.XPMemberInfo, System.Collections.Generic.IList<T>> stub)
        {
            this.___createAssociationListOf1XPMemberInfos = StubDelegateMap.Concat(this.___createAssociationListOf1XPMemberInfos, stub);
        }

        public void CreateCollectionOf1XPMemberInfo<T>(FakesDelegates.Func<DevExpress.Xpo.Metadata.XPMemberInfo, DevExpress.Xpo.XPCollection<T>> stub)
        {
            this.___createCollectionOf1XPMemberInfos = StubDelegateMap.Concat(this.___createCollectionOf1XPMemberInfos, stub);
        }

        public void CreateManyToManyAliasListOf1IListXPMemberInfo<T>(FakesDelegates.Func<System.Collections.IList, DevExpress.Xpo.Metadata.XPMemberInfo, System.Collections.Generic.IList<T>> stub)
        {
            this.___createManyToManyAliasListOf1IListXPMemberInfos = StubDelegateMap.Concat(this.___createManyToManyAliasListOf1IListXPMemberInfos, stub);
        }

        [System.Obsolete()]
        protected override void AfterLoad()
        {
            // No delegate field exists for this hook. When CallBase is true the real AfterLoad
            // runs; otherwise InstanceBehavior.VoidResult decides what happens, keyed by the
            // method name. BeforeSave, BeginLoad and EndLoad below work the same way.
            if (___callBase)
            {
                base.AfterLoad();
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubGuidWeakManyToMany>(this, "AfterLoad");
        }

        [System.Obsolete()]
        protected override void BeforeSave()
        {
            if (___callBase)
            {
                base.BeforeSave();
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubGuidWeakManyToMany>(this, "BeforeSave");
        }

        [System.Obsolete()]
        protected override void BeginLoad()
        {
            if (___callBase)
            {
                base.BeginLoad();
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubGuidWeakManyToMany>(this, "BeginLoad");
        }

        /// <summary>
        /// The field behind this property starts as false, so a new stub sends unstubbed calls to
        /// InstanceBehavior until a test sets CallBase to true.
        /// </summary>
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

        [System.Obsolete()]
        protected override void EndLoad()
        {
            if (___callBase)
            {
                base.EndLoad();
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubGuidWeakManyToMany>(this, "EndLoad");
        }

        /// <summary>
        /// Resolution order matters here: an assigned EqualsObject wins even when CallBase is true.
        /// For example, with CallBase = true and EqualsObject = o =&gt; false, Equals returns false
        /// and base.Equals never runs.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The observer gets the declaring type PersistentBase, a delegate for this method and
            // the argument obj, so it can record which member was called and with what.
            if (((IStubObservable)this).InstanceObserver != null)
                ((IStubObservable)this).InstanceObserver.Enter(typeof(DevExpress.Xpo.PersistentBase), (FakesDelegates.Func<object, bool>)this.Equals, obj);
            if (EqualsObject != null)
                return EqualsObject(obj);
            if (___callBase)
                return base.Equals(obj);
            // If neither a delegate nor CallBase applies, the behavior supplies the bool, looked
            // up by the name "Equals".
            return ((IStub)this).InstanceBehavior.Result<StubGuidWeakManyToMany, bool>(this, "Equals");
        }
        /// <summary>
        /// Assigning this field replaces Equals for this stub instance only. The delegate receives
        /// the same obj argument the caller passed.
        /// </summary>
        public FakesDelegates.Func<object, bool> EqualsObject;

        public override int GetHashCode()
        {
            if (((IStubObservable)this).InstanceObserver != null)
                ((IStubObservable)this).InstanceObserver.Enter(typeof(DevExpress.Xpo.PersistentBase), (FakesDelegates.Func<int>)this.GetHashCode);
            // GetHashCode01 takes priority over CallBase here, just as EqualsObject does in
            // Equals, so a test can fix the hash code without touching the base implementation.
            if (GetHashCode01 != null)
                return GetHashCode01();
            if (___callBase)
                return base.GetHashCode();
            return ((IStub)this).InstanceBehavior.Result<StubGuidWeakManyToMany, int>(this, "GetHashCode");
        }
        public FakesDelegates.Func<int> GetHashCode01;

        private void InitializeStub()
        {
        }
        /// <summary>
        /// This is the single switch read by every overridden member to choose between the base
        /// implementation and InstanceBehavior when no delegate is set.
        /// </summary>
        private bool ___callBase;
        private StubDelegateMap ___createAssociationListOf1XPMemberInfos;
        private StubDelegateMap ___createCollectionOf1XPMemberInfos;
        private StubDelegateMap ___createManyToManyAliasListOf1IListXPMemberInfos;

        /// <summary>
        /// Gets or sets the instance behavior.
        /// </summary>
        /// <value>The instance behavior.</value>
        public IStubBehavior InstanceBehavior
        {
            // When no behavior has been assigned to this instance, the getter returns the current
            // global StubBehaviors value, so setting the property to null restores that fallback.
            get { return StubBehaviors.GetValueOrCurrent(___instanceBehavior); }
            set { ___instanceBehavior = value; }
        }
        IStubBehavior ___instanceBehavior;

        /// <summary>
        /// Gets or sets the instance observer.
        /// </summary>
        /// <value>The instance observer.</value>
        public IStubObserver InstanceObserver
        {
            // Like InstanceBehavior, this falls back to the current global StubObservers value.
            // That can still be null, which is why every member checks for null before calling
            // Enter.
            get { return StubObservers.GetValueOrCurrent(___instanceObserver); }
            set { ___instanceObserver = value; }
        }
        IStubObserver ___instanceObserver;

        /// <summary>
        /// The override is get-only, matching the base property. Stubbing it needs
        /// IsInvalidatedGet, because the name passed to the behavior is "get_IsInvalidated" rather
        /// than the property name.
        /// </summary>
        protected override bool IsInvalidated
        {
            get
            {
                // A property getter cannot be converted to a delegate the way Equals or ToString
                // can. StubRuntime.BindProperty therefore builds a Func<bool> bound to this
                // instance's IsInvalidated getter on PersistentBase, and that delegate is handed
                // to the observer.
                if (((IStubObservable)this).InstanceObserver != null)
                    ((IStubObservable)this).InstanceObserver.Enter(typeof(DevExpress.Xpo.PersistentBase), (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(DevExpress.Xpo.PersistentBase), "IsInvalidated", true, typeof(bool)));
                if (IsInvalidatedGet != null)
                    return IsInvalidatedGet();
                if (___callBase)
                    return base.IsInvalidated;
                return ((IStub)this).InstanceBehavior.Result<StubGuidWeakManyToMany, bool>(this, "get_IsInvalidated");
            }
        }
        public FakesDelegates.Func<bool> IsInvalidatedGet;

        /// <summary>
        /// The observer is told the member belongs to GuidWeakManyToManyBase, not PersistentBase,
        /// which shows where LeftObject is declared.
        /// </summary>
        public override object LeftObject
        {
            get
            {
                if (((IStubObservable)this).InstanceObserver != null)
                    ((IStubObservable)this).InstanceObserver.Enter(typeof(GuidWeakManyToManyBase), (FakesDelegates.Func<object>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<object>), this, typeof(GuidWeakManyToManyBase), "LeftObject", true, typeof(object)));
                if (LeftObjectGet != null)
                    return LeftObjectGet();
                if (___callBase)
                    return base.LeftObject;
                // The behavior is asked for an object under the name "get_LeftObject". A test that
                // wants a specific left object without running base code should assign
                // LeftObjectGet instead.
                return ((IStub)this).InstanceBehavior.Result<StubGuidWeakManyToMany, object>(this, "get_LeftObject");
            }
        }
        public FakesDelegates.Func<object> LeftObjectGet;

        /// <summary>
        /// This follows the same order as LeftObject. With LeftObjectTypeGet = () =&gt;
        /// typeof(string), the getter returns typeof(string) whatever CallBase is set to.
        /// </summary>
        public override global::System.Type LeftObjectType
        {
            get
            {
                if (((IStubObservable)this).InstanceObserver != null)
                    ((IStubObservable)this).InstanceObserver.Enter(typeof(GuidWeakManyToManyBase), (FakesDelegates.Func<global::System.Type>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<global::System.Type>), this, typeof(GuidWeakManyToManyBase), "LeftObjectType", true, typeof(global::System.Type)));
                if (LeftObjectTypeGet != null)
                    return LeftObjectTypeGet();
                if (___callBase)
                    return base.LeftObjectType;
                return ((IStub)this).InstanceBehavior.Result<StubGuidWeakManyToMany, global::System.Type>(this, "get_LeftObjectType");
            }
        }
        public FakesDelegates.Func<global::System.Type> LeftObjectTypeGet;

        public FakesDelegates.Action OnDeleted01;

        public FakesDelegates.Action OnDeleting01;

        public FakesDelegates.Action OnLoaded01;

        public FakesDelegates.Action OnLoading01;

        public FakesDelegates.Action OnSaved01;

        public FakesDelegates.Action OnSaving01;

        public FakesDelegates.Action OnSessionProcessingProcessProcessed01;

        /// <summary>
        /// RightObject and RightObjectType mirror their Left counterparts, including the
        /// GuidWeakManyToManyBase declaring type reported to the observer.
        /// </summary>
        public override object RightObject
        {
            get
            {
                if (((IStubObservable)this).InstanceObserver != null)
                    ((IStubObservable)this).InstanceObserver.Enter(typeof(GuidWeakManyToManyBase), (FakesDelegates.Func<object>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<object>), this, typeof(GuidWeakManyToManyBase), "RightObject", true, typeof(object)));
                if (RightObjectGet != null)
                    return RightObjectGet();
                if (___callBase)
                    return base.RightObject;
                return ((IStub)this).InstanceBehavior.Result<StubGuidWeakManyToMany, object>(this, "get_RightObject");
            }
        }
        public FakesDelegates.Func<object> RightObjectGet;

        public override global::System.Type RightObjectType
        {
            get
            {
                if (((IStubObservable)this).InstanceObserver != null)
                    ((IStubObservable)this).InstanceObserver.Enter(typeof(GuidWeakManyToManyBase), (FakesDelegates.Func<global::System.Type>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<global::System.Type>), this, typeof(GuidWeakManyToManyBase), "RightObjectType", true, typeof(global::System.Type)));
                if (RightObjectTypeGet != null)
                    return RightObjectTypeGet();
                if (___callBase)
                    return base.RightObjectType;
                return ((IStub)this).InstanceBehavior.Result<StubGuidWeakManyToMany, global::System.Type>(this, "get_RightObjectType");
            }
        }
        public FakesDelegates.Func<global::System.Type> RightObjectTypeGet;

        public FakesDelegates.Action<object> SetLeftObjectObject;

        public FakesDelegates.Action<object> SetRightObjectObject;

        /// <summary>
        /// ToString follows the same observer, delegate, CallBase and behavior order, with
        /// PersistentBase reported as the declaring type.
        /// </summary>
        public override string ToString()
        {
            if (((IStubObservable)this).InstanceObserver != null)
                ((IStubObservable)this).InstanceObserver.Enter(typeof(DevExpress.Xpo.PersistentBase), (FakesDelegates.Func<string>)this.ToString);
            if (ToString01 != null)
                return ToString01();
            if (___callBase)
                return base.ToString();
            return ((IStub)this).InstanceBehavior.Result<StubGuidWeakManyToMany, string>(this, "ToString");
        }
        public FakesDelegates.Func<string> ToString01;

        public FakesDelegates.Action<DevExpress.Xpo.ObjectChangeEventArgs> TriggerObjectChangedObjectChangeEventArgs;

        public FakesDelegates.Action AfterConstruction01;

        public FakesDelegates.Action BeginEdit01;

        public FakesDelegates.Action CancelEdit01;

        public FakesDelegates.Func<DevExpress.Xpo.Metadata.XPMemberInfo, System.Collections.IList> CreateAssociationListXPMemberInfo;

        public FakesDelegates.Func<DevExpress.Xpo.Metadata.XPMemberInfo, DevExpress.Xpo.XPCollection> CreateCollectionXPMemberInfo;

        public FakesDelegates.Func<System.Collections.IList, DevExpress.Xpo.Metadata.XPMemberInfo, System.Collections.IList> CreateManyToManyAliasListIListXPMemberInfo;

        public FakesDelegates.Action DoEndEditAction01;

        public FakesDelegates.Action EndEdit01;

        public FakesDelegates.Action<bool> InvalidateBoolean;

        public FakesDelegates.Action<string, object, object> OnChangedStringObjectObject;

        public FakesDelegates.Action AfterChangeByXPPropertyDescriptor01;

        public FakesDelegates.Action BeforeChangeByXPPropertyDescriptor01;

        public FakesDelegates.Action<DevExpress.Xpo.Metadata.XPMemberInfo, object, object> FireChangedByCustomPropertyStoreXPMemberInfoObjectObject;

        public FakesDelegates.Action<string> FireChangedByXPPropertyDescriptorString;
    }
}
