using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Fentania.DC.Fakes {
    /// <summary>
    /// Stub type of Fentania.DC.GuidWeakManyToManyBase
    /// </summary>
    [StubClass(typeof(global::Fentania.DC.GuidWeakManyToManyBase))]
    [DebuggerDisplay("Stub of GuidWeakManyToManyBase")]
    [DebuggerNonUserCode]
    public class StubGuidWeakManyToManyBase : global::Fentania.DC.GuidWeakManyToManyBase, IStub<global::Fentania.DC.GuidWeakManyToManyBase>, IStub, IStubObservable, IPartialStub {
        /// <summary>
        /// Only consulted when no per-member delegate is set; a set delegate always wins over the
        /// base call.
        /// </summary>
        private bool ___callBase;
        /// <summary>
        /// Generic overloads are kept in maps keyed by type argument, so one field can hold a
        /// delegate for each T registered.
        /// </summary>
        private StubDelegateMap ___createAssociationListOf1XPMemberInfos;
        private StubDelegateMap ___createCollectionOf1XPMemberInfos;
        private StubDelegateMap ___createManyToManyAliasListOf1IListXPMemberInfos;
        private IStubBehavior ___instanceBehavior;
        private IStubObserver ___instanceObserver;
        /// <summary>
        /// Stub Delegate for
        /// Fentania.DC.GuidWeakManyToManyBase&lt;CreateCollection`1&gt;(DevExpress.Xpo.Metadata.XPMemberInfo xMemberInfo)
        /// </summary>
        public void CreateCollectionOf1XPMemberInfo<T>(FakesDelegates.Func<DevExpress.Xpo.Metadata.XPMemberInfo, DevExpress.Xpo.XPCollection<T>> stub) {
            // Concat adds to the map rather than replacing it, so registering CreateCollection for
            // several T values keeps all of them.
            this.___createCollectionOf1XPMemberInfos = StubDelegateMap.Concat(this.___createCollectionOf1XPMemberInfos, stub);
        }
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.CreateCollection(XPMemberInfo xMemberInfo)
        /// </summary>
        public FakesDelegates.Func<DevExpress.Xpo.Metadata.XPMemberInfo, DevExpress.Xpo.XPCollection> CreateCollectionXPMemberInfo;
        /// <summary>
        /// Stub Delegate for
        /// Fentania.DC.GuidWeakManyToManyBase&lt;CreateManyToManyAliasList`1&gt;(IList realCollection, DevExpress.Xpo.Metadata.XPMemberInfo findMember)
        /// </summary>
        public void CreateManyToManyAliasListOf1IListXPMemberInfo<T>(FakesDelegates.Func<IList, DevExpress.Xpo.Metadata.XPMemberInfo, System.Collections.Generic.IList<T>> stub) {
            // Registrations for different T accumulate here; the non-generic
            // CreateManyToManyAliasList delegate is a separate field and is not affected.
            this.___createManyToManyAliasListOf1IListXPMemberInfos = StubDelegateMap.Concat(this.___createManyToManyAliasListOf1IListXPMemberInfos, stub);
        }
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.CreateManyToManyAliasList(IList realCollection, XPMemberInfo findMember)
        /// </summary>
        public FakesDelegates.Func<IList, DevExpress.Xpo.Metadata.XPMemberInfo, IList> CreateManyToManyAliasListIListXPMemberInfo;
        /// <summary>
        /// Stub Delegate for
        /// Fentania.DC.GuidWeakManyToManyBase&lt;CreateAssociationList`1&gt;(DevExpress.Xpo.Metadata.XPMemberInfo xMemberInfo)
        /// </summary>
        public void CreateAssociationListOf1XPMemberInfo<T>(FakesDelegates.Func<DevExpress.Xpo.Metadata.XPMemberInfo, System.Collections.Generic.IList<T>> stub) {
            // Each call adds one more T entry; nothing in this class removes an entry once added.
            this.___createAssociationListOf1XPMemberInfos = StubDelegateMap.Concat(this.___createAssociationListOf1XPMemberInfos, stub);
        }
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.CreateAssociationList(XPMemberInfo xMemberInfo)
        /// </summary>
        public FakesDelegates.Func<DevExpress.Xpo.Metadata.XPMemberInfo, IList> CreateAssociationListXPMemberInfo;
        /// <summary>
        /// Initializes a new instance of the <see cref="StubGuidWeakManyToManyBase"/> class.
        /// </summary>
        /// <param name="session">The <see cref="Session" /> in which new object will be created.</param>
        public StubGuidWeakManyToManyBase(Session session) : 
                base(session) {
            // Runs after the base constructor, so any virtual member the base constructor invokes
            // still sees unset delegates and CallBase false.
            this.InitializeStub();
        }
        /// <summary>
        /// Empty here; kept as the single place for per-instance setup after construction.
        /// </summary>
        private void InitializeStub() {
        }
        /// <summary>
        /// Gets or sets a value that indicates whether the base implementation is called for members without a stub.
        /// </summary>
        public bool CallBase {
            get {
                // Defaults to false, so an unstubbed member goes to InstanceBehavior, not the real
                // implementation, unless a test opts in.
                return this.___callBase;
            }
            set {
                this.___callBase = value;
            }
        }
        /// <summary>
        /// Gets or sets the instance behavior.
        /// </summary>
        public IStubBehavior InstanceBehavior {
            get {
                // A null field falls back to the current global behavior, so this getter can
                // return a value even when nothing was assigned.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                // Setting null restores the fallback to the current global behavior rather than
                // disabling it.
                this.___instanceBehavior = value;
            }
        }
        /// <summary>
        /// Gets or sets the instance observer.
        /// </summary>
        public IStubObserver InstanceObserver {
            get {
                // Unlike the behavior, the result may be null; every stubbed member checks for
                // null before reporting a call.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                // Assign null to stop recording calls for this instance.
                this.___instanceObserver = value;
            }
        }
        /// <summary>
        /// Calls the base BeginLoad when CallBase is set; otherwise defers to the instance behavior.
        /// </summary>
        [Obsolete]
        protected override void BeginLoad() {
            // These load and save hooks have no delegate field, so CallBase is the only switch
            // between the real hook and the behavior.
            if (this.___callBase) {
                base.BeginLoad();
            }
            else {
                ((IStub)(this)).InstanceBehavior.VoidResult<StubGuidWeakManyToManyBase>(this, "BeginLoad");
            }
        }
        /// <summary>
        /// Calls the base AfterLoad when CallBase is set; otherwise defers to the instance behavior.
        /// </summary>
        [Obsolete]
        protected override void AfterLoad() {
            // With CallBase false the base AfterLoad never runs, so whatever it would do during
            // loading is skipped.
            if (this.___callBase) {
                base.AfterLoad();
            }
            else {
                ((IStub)(this)).InstanceBehavior.VoidResult<StubGuidWeakManyToManyBase>(this, "AfterLoad");
            }
        }
        /// <summary>
        /// Calls the base BeforeSave when CallBase is set; otherwise defers to the instance behavior.
        /// </summary>
        [Obsolete]
        protected override void BeforeSave() {
            // With CallBase false the base BeforeSave is skipped and the behavior decides the
            // outcome, for example throwing.
            if (this.___callBase) {
                base.BeforeSave();
            }
            else {
                ((IStub)(this)).InstanceBehavior.VoidResult<StubGuidWeakManyToManyBase>(this, "BeforeSave");
            }
        }
        /// <summary>
        /// Calls the base EndLoad when CallBase is set; otherwise defers to the instance behavior.
        /// </summary>
        [Obsolete]
        protected override void EndLoad() {
            // Leaving CallBase false while BeginLoad runs the base leaves load begin and end
            // unpaired; set it once for all four hooks.
            if (this.___callBase) {
                base.EndLoad();
            }
            else {
                ((IStub)(this)).InstanceBehavior.VoidResult<StubGuidWeakManyToManyBase>(this, "EndLoad");
            }
        }
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.AfterConstruction()
        /// </summary>
        public FakesDelegates.Action AfterConstruction01;
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.OnLoading()
        /// </summary>
        public FakesDelegates.Action OnLoading01;
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.OnLoaded()
        /// </summary>
        public FakesDelegates.Action OnLoaded01;
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.OnSaving()
        /// </summary>
        public FakesDelegates.Action OnSaving01;
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.OnSaved()
        /// </summary>
        public FakesDelegates.Action OnSaved01;
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.BeforeChangeByXPPropertyDescriptor()
        /// </summary>
        public FakesDelegates.Action BeforeChangeByXPPropertyDescriptor01;
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.AfterChangeByXPPropertyDescriptor()
        /// </summary>
        public FakesDelegates.Action AfterChangeByXPPropertyDescriptor01;
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.BeginEdit()
        /// </summary>
        public FakesDelegates.Action BeginEdit01;
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.CancelEdit()
        /// </summary>
        public FakesDelegates.Action CancelEdit01;
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.EndEdit()
        /// </summary>
        public FakesDelegates.Action EndEdit01;
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.Equals(object obj)
        /// </summary>
        public FakesDelegates.Func<object, bool> EqualsObject;
        /// <summary>
        /// Order is observer, then EqualsObject, then base only when CallBase is true, then the
        /// behavior; a set delegate hides the real equality even when CallBase is true.
        /// </summary>
        public override bool Equals(object obj) {
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if (observer != null) {
                FakesDelegates.Func<object, bool> call = new FakesDelegates.Func<object, bool>(this.Equals);
                // The call is reported against PersistentBase, the type declaring the overridden
                // member, not against this stub type.
                observer.Enter(typeof(global::DevExpress.Xpo.PersistentBase), call, obj);
            }
            FakesDelegates.Func<object, bool> stub = this.EqualsObject;
            if ((stub != null)) {
                return stub(obj);
            }
            if (this.___callBase) {
                return base.Equals(obj);
            }
            // With no delegate and CallBase false, equality comes from the behavior, so
            // collections and dictionaries holding this object may not find it.
            return ((IStub)(this)).InstanceBehavior.Result<StubGuidWeakManyToManyBase, bool>(this, "Equals");
        }
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.DoEndEditAction()
        /// </summary>
        public FakesDelegates.Action DoEndEditAction01;
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.GetHashCode()
        /// </summary>
        public FakesDelegates.Func<Int32> GetHashCode01;
        /// <summary>
        /// Keep GetHashCode01 and EqualsObject consistent with each other; objects that compare
        /// equal must return the same hash for hashed lookups to work.
        /// </summary>
        public override int GetHashCode() {
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if (observer != null) {
                FakesDelegates.Func<int> call = new FakesDelegates.Func<int>(this.GetHashCode);
                observer.Enter(typeof(global::DevExpress.Xpo.PersistentBase), call);
            }
            FakesDelegates.Func<int> stub = this.GetHashCode01;
            if ((stub != null)) {
                return stub();
            }
            if (this.___callBase) {
                return base.GetHashCode();
            }
            // Reached only when GetHashCode01 is null and CallBase is false; a default-value
            // behavior gives every instance the same hash.
            return ((IStub)(this)).InstanceBehavior.Result<StubGuidWeakManyToManyBase, int>(this, "GetHashCode");
        }
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.OnDeleted()
        /// </summary>
        public FakesDelegates.Action OnDeleted01;
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.OnDeleting()
        /// </summary>
        public FakesDelegates.Action OnDeleting01;
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.OnSessionProcessingProcessProcessed()
        /// </summary>
        public FakesDelegates.Action OnSessionProcessingProcessProcessed01;
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.Invalidate(Boolean fromDestructor)
        /// </summary>
        public FakesDelegates.Action<Boolean> InvalidateBoolean;
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.IsInvalidated.get()
        /// </summary>
        public FakesDelegates.Func<Boolean> IsInvalidatedGet;
        /// <summary>
        /// Protected, so only the base class or a subclass reads it; IsInvalidatedGet still
        /// controls what those reads return.
        /// </summary>
        protected override bool IsInvalidated {
            get {
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if (observer != null) {
                    // The property getter is bound by name through reflection, so renaming
                    // IsInvalidated in PersistentBase breaks this call at run time rather than at
                    // compile time.
                    FakesDelegates.Func<bool> call = (FakesDelegates.Func<bool>)(object)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(global::DevExpress.Xpo.PersistentBase), "IsInvalidated", true, typeof(bool));
                    observer.Enter(typeof(global::DevExpress.Xpo.PersistentBase), call);
                }
                FakesDelegates.Func<bool> stub = this.IsInvalidatedGet;
                if ((stub != null)) {
                    return stub();
                }
                if (this.___callBase) {
                    return base.IsInvalidated;
                }
                // The behavior is keyed by the accessor name get_IsInvalidated, not by the
                // property name.
                return ((IStub)(this)).InstanceBehavior.Result<StubGuidWeakManyToManyBase, bool>(this, "get_IsInvalidated");
            }
        }
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.OnChanged(String propertyName, Object oldValue, Object newValue)
        /// </summary>
        public FakesDelegates.Action<String, Object, Object> OnChangedStringObjectObject;
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.FireChangedByCustomPropertyStore(XPMemberInfo member, Object oldValue, Object newValue)
        /// </summary>
        public FakesDelegates.Action<XPMemberInfo, Object, Object> FireChangedByCustomPropertyStoreXPMemberInfoObjectObject;
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.FireChangedByXPPropertyDescriptor(String propertyName)
        /// </summary>
        public FakesDelegates.Action<String> FireChangedByXPPropertyDescriptorString;
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.TriggerObjectChanged(ObjectChangeEventArgs args)
        /// </summary>
        public FakesDelegates.Action<ObjectChangeEventArgs> TriggerObjectChangedObjectChangeEventArgs;
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.LeftObject.get()
        /// </summary>
        public FakesDelegates.Func<Object> LeftObjectGet;
        /// <summary>
        /// Same resolution order as the other members but with a null check on the delegate: a set
        /// LeftObjectGet always wins, then base, then the behavior.
        /// </summary>
        public override object LeftObject {
            get {
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if (observer != null) {
                    // Bound against GuidWeakManyToManyBase, where LeftObject is declared, unlike
                    // Equals, which reports against PersistentBase.
                    FakesDelegates.Func<object> call = (FakesDelegates.Func<object>)(object)StubRuntime.BindProperty(typeof(FakesDelegates.Func<object>), this, typeof(global::Fentania.DC.GuidWeakManyToManyBase), "LeftObject", true, typeof(object));
                    observer.Enter(typeof(global::Fentania.DC.GuidWeakManyToManyBase), call);
                }
                FakesDelegates.Func<object> t = this.LeftObjectGet;
                if ((t == null)) {
                    if (this.___callBase) {
                        return base.LeftObject;
                    }
                    else {
                        // With no delegate and CallBase false, the object returned is whatever the
                        // behavior supplies, which may be null.
                        return ((IStub)(this)).InstanceBehavior.Result<StubGuidWeakManyToManyBase, global::System.Object>(this, "get_LeftObject");
                    }
                }
                else {
                    return t();
                }
            }
        }
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.LeftObjectType.get()
        /// </summary>
        public FakesDelegates.Func<Type> LeftObjectTypeGet;
        /// <summary>
        /// Setting LeftObjectTypeGet does not change LeftObject; tests that check both must stub
        /// both.
        /// </summary>
        public override global::System.Type LeftObjectType {
            get {
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if (observer != null) {
                    FakesDelegates.Func<Type> call = (FakesDelegates.Func<Type>)(object)StubRuntime.BindProperty(typeof(FakesDelegates.Func<Type>), this, typeof(global::Fentania.DC.GuidWeakManyToManyBase), "LeftObjectType", true, typeof(Type));
                    observer.Enter(typeof(global::Fentania.DC.GuidWeakManyToManyBase), call);
                }
                FakesDelegates.Func<Type> t = this.LeftObjectTypeGet;
                if ((t == null)) {
                    if (this.___callBase) {
                        return base.LeftObjectType;
                    }
                    else {
                        // Keyed by the accessor name get_LeftObjectType.
                        return ((IStub)(this)).InstanceBehavior.Result<StubGuidWeakManyToManyBase, global::System.Type>(this, "get_LeftObjectType");
                    }
                }
                else {
                    return t();
                }
            }
        }
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.RightObject.get()
        /// </summary>
        public FakesDelegates.Func<Object> RightObjectGet;
        /// <summary>
        /// Mirrors LeftObject; the two sides are stubbed separately, so a test may make them
        /// disagree.
        /// </summary>
        public override object RightObject {
            get {
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if (observer != null) {
                    FakesDelegates.Func<object> call = (FakesDelegates.Func<object>)(object)StubRuntime.BindProperty(typeof(FakesDelegates.Func<object>), this, typeof(global::Fentania.DC.GuidWeakManyToManyBase), "RightObject", true, typeof(object));
                    observer.Enter(typeof(global::Fentania.DC.GuidWeakManyToManyBase), call);
                }
                FakesDelegates.Func<object> t = this.RightObjectGet;
                if ((t == null)) {
                    if (this.___callBase) {
                        return base.RightObject;
                    }
                    else {
                        // Keyed by the accessor name get_RightObject.
                        return ((IStub)(this)).InstanceBehavior.Result<StubGuidWeakManyToManyBase, global::System.Object>(this, "get_RightObject");
                    }
                }
                else {
                    return t();
                }
            }
        }
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.RightObjectType.get()
        /// </summary>
        public FakesDelegates.Func<Type> RightObjectTypeGet;
        /// <summary>
        /// Stubbing RightObjectGet alone leaves this type to the base or the behavior, so the type
        /// it reports may not match the object returned.
        /// </summary>
        public override global::System.Type RightObjectType {
            get {
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if (observer != null) {
                    FakesDelegates.Func<Type> call = (FakesDelegates.Func<Type>)(object)StubRuntime.BindProperty(typeof(FakesDelegates.Func<Type>), this, typeof(global::Fentania.DC.GuidWeakManyToManyBase), "RightObjectType", true, typeof(Type));
                    observer.Enter(typeof(global::Fentania.DC.GuidWeakManyToManyBase), call);
                }
                FakesDelegates.Func<Type> t = this.RightObjectTypeGet;
                if ((t == null)) {
                    if (this.___callBase) {
                        return base.RightObjectType;
                    }
                    else {
                        // Keyed by the accessor name get_RightObjectType.
                        return ((IStub)(this)).InstanceBehavior.Result<StubGuidWeakManyToManyBase, global::System.Type>(this, "get_RightObjectType");
                    }
                }
                else {
                    return t();
                }
            }
        }
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.SetLeftObject(object value)
        /// </summary>
        public FakesDelegates.Action<object> SetLeftObjectObject;
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.SetRightObject(object value)
        /// </summary>
        public FakesDelegates.Action<object> SetRightObjectObject;
        /// <summary>
        /// Sets the stub of GuidWeakManyToManyBase.ToString()
        /// </summary>
        public FakesDelegates.Func<String> ToString01;
        /// <summary>
        /// ToString is also used by the debugger and in assertion messages, so with CallBase false
        /// and no delegate those show whatever the behavior returns.
        /// </summary>
        public override string ToString() {
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if (observer != null) {
                FakesDelegates.Func<string> call = new FakesDelegates.Func<string>(this.ToString);
                observer.Enter(typeof(global::DevExpress.Xpo.PersistentBase), call);
            }
            FakesDelegates.Func<string> stub = this.ToString01;
            if ((stub != null)) {
                return stub();
            }
            if (this.___callBase) {
                return base.ToString();
            }
            // A throwing behavior makes even string formatting of this object throw.
            return ((IStub)(this)).InstanceBehavior.Result<StubGuidWeakManyToManyBase, string>(this, "ToString");
        }
    }
}
