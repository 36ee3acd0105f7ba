/*
 * Lets a test take over the virtual members of FentaniaDCIntermediateObject, an XPO object built
 * on a Session. Most overrides run the same steps in order. They first report the call to the
 * instance observer, then run the matching public delegate field if it is set, then call the base
 * member when CallBase is true (only where that branch exists), and otherwise pass the call to the
 * instance behavior under the member's name. The load and save overrides skip the observer and
 * hook steps. Hooks and CallBase are set by the test after construction, while the observer and
 * behavior fall back to the ambient Fakes values when the instance has none.
 */
namespace Fentania.DC.Fakes
{
    using DevExpress.Xpo;
    using DevExpress.Xpo.Metadata;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    using System.Diagnostics;
    using DevExpress.ExpressApp.DC.ClassGeneration;
    
    
    /// <summary>Stub type of Fentania.DC.FentaniaDCIntermediateObject </summary>
    [StubClass(typeof(FentaniaDCIntermediateObject))]
    [DebuggerDisplay("Stub of FentaniaDCIntermediateObject")]
    [DebuggerNonUserCode]
    public class StubFentaniaDCIntermediateObject : FentaniaDCIntermediateObject, IStub<FentaniaDCIntermediateObject>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// Hook fields: where an override below reads one, a non-null value replaces that member's
        /// body. The name is the member plus its parameter types, with 01 for no parameters; for
        /// example, EqualsObject serves Equals(object) and GetHashCode01 serves GetHashCode().
        /// </summary>
        public FakesDelegates.Action AfterChangeByXPPropertyDescriptor01;
        public FakesDelegates.Action AfterConstruction01;
        public FakesDelegates.Action BeforeChangeByXPPropertyDescriptor01;
        public FakesDelegates.Action BeginEdit01;
        public FakesDelegates.Action CancelEdit01;
        public FakesDelegates.Func<XPMemberInfo, System.Collections.IList> CreateAssociationListXPMemberInfo;
        public FakesDelegates.Func<XPMemberInfo, XPCollection> CreateCollectionXPMemberInfo;
        public FakesDelegates.Func<System.Collections.IList, XPMemberInfo, System.Collections.IList> CreateManyToManyAliasListIListXPMemberInfo;
        public FakesDelegates.Action DoEndEditAction01;
        public FakesDelegates.Action EndEdit01;
        public FakesDelegates.Func<Object, Boolean> EqualsObject;
        public FakesDelegates.Action<XPMemberInfo, Object, Object> FireChangedByCustomPropertyStoreXPMemberInfoObjectObject;
        public FakesDelegates.Action<string> FireChangedByXPPropertyDescriptorString;
        public FakesDelegates.Func<Int32> GetHashCode01;
        public FakesDelegates.Action<bool> InvalidateBoolean;
        public FakesDelegates.Func<Boolean> IsInvalidatedGet;
        /// <summary>
        /// Each map holds the delegates passed to the matching Of1 setter method below. Because the
        /// delegate type changes with T, the delegates for different type arguments differ in type.
        /// </summary>
        private StubDelegateMap ___createAssociationListOf1XPMemberInfos;
        private StubDelegateMap ___createCollectionOf1XPMemberInfos;
        private StubDelegateMap ___createManyToManyAliasListOf1IListXPMemberInfos;
        /// <summary>
        /// Both fields stay null until a test assigns them, and the InstanceBehavior and
        /// InstanceObserver getters then fall back to the ambient value.
        /// </summary>
        private IStubBehavior ___instanceBehavior;
        private IStubObserver ___instanceObserver;
        /// <summary>Initializes a new instance of the StubFentaniaDCIntermediateObject type.</summary>
        /// <param name="session">The value of the session parameter.</param>
        public StubFentaniaDCIntermediateObject(DevExpress.Xpo.Session session)
            : 
                base(session)
        {
            // This runs only after base(session) returns, so any override reached while the base
            // constructor runs sees CallBase false and every hook null, and goes to the behavior.
            this.InitializeStub();
        }

        /// <summary>Sets the stub of FentaniaDCIntermediateObject.AfterLoad()</summary>
        [System.ObsoleteAttribute]
        protected override void AfterLoad()
        {
            // The four load and save overrides have no observer step and no hook. CallBase true
            // runs the base member, and otherwise the behavior gets a void call named after the
            // method, here AfterLoad.
            if (this.CallBase)
            {
                base.AfterLoad();
                // The return stops the behavior from also running after the base call.
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubFentaniaDCIntermediateObject>(this, "AfterLoad");
        }
        /// <summary>Sets the stub of FentaniaDCIntermediateObject.BeforeSave()</summary>
        [System.ObsoleteAttribute]
        protected override void BeforeSave()
        {
            // The same two-way choice as AfterLoad, with the behavior asked under BeforeSave.
            if (this.CallBase)
            {
                base.BeforeSave();
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubFentaniaDCIntermediateObject>(this, "BeforeSave");
        }
        /// <summary>Sets the stub of FentaniaDCIntermediateObject.BeginLoad()</summary>
        [System.ObsoleteAttribute]
        protected override void BeginLoad()
        {
            if (this.CallBase)
            {
                base.BeginLoad();
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubFentaniaDCIntermediateObject>(this, "BeginLoad");
        }

        /// <summary>Sets the stub of FentaniaDCIntermediateObject.CreateAssociationList[XPMemberInfo]()</summary>
        public void CreateAssociationListOf1XPMemberInfo<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<XPMemberInfo, System.Collections.Generic.IList<T>> stub)
        {
            // The field keeps what Concat returns from the old map and the new delegate, so it
            // must be assigned from that result. A test can register one delegate for
            // IList<string> and another for IList<int> in two calls.
            this.___createAssociationListOf1XPMemberInfos = StubDelegateMap.Concat(this.___createAssociationListOf1XPMemberInfos, stub);
        }
        /// <summary>Sets the stub of FentaniaDCIntermediateObject.CreateCollection[XPMemberInfo](DevExpress.Xpo.Metadata.XPMemberInfo property)</summary>
        public void CreateCollectionOf1XPMemberInfo<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<XPMemberInfo, XPCollection<T>> stub)
        {
            // This follows the same pattern for CreateCollection, where the return type
            // XPCollection<T> fixes which T the delegate serves.
            this.___createCollectionOf1XPMemberInfos = StubDelegateMap.Concat(this.___createCollectionOf1XPMemberInfos, stub);
        }
        /// <summary>Sets the stub of FentaniaDCIntermediateObject.CreateManyToManyAliasList[IList,XPMemberInfo]()</summary>
        public void CreateManyToManyAliasListOf1IListXPMemberInfo<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.IList, XPMemberInfo, System.Collections.Generic.IList<T>> stub)
        {
            // This follows the same pattern, and the delegate receives both the source list and
            // the member info.
            this.___createManyToManyAliasListOf1IListXPMemberInfos = StubDelegateMap.Concat(this.___createManyToManyAliasListOf1IListXPMemberInfos, stub);
        }
        /// <summary>Sets the stub of FentaniaDCIntermediateObject.EndLoad()</summary>
        [System.ObsoleteAttribute]
        protected override void EndLoad()
        {
            if (this.CallBase)
            {
                base.EndLoad();
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubFentaniaDCIntermediateObject>(this, "EndLoad");
        }
        /// <summary>Sets the stub of FentaniaDCIntermediateObject.Equals(Object obj)</summary>
        public override bool Equals(object obj)
        {
            // The observer is read once into a local and compared through object, so an overloaded
            // != on the observer type cannot change the outcome.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((object)observer != null)
            {
                // The observer gets a delegate to this same override plus the argument, so it can
                // record the call with its value, and PersistentBase is given as the declaring
                // type.
                FakesDelegates.Func<object, bool> enterDelegate10 = new FakesDelegates.Func<Object, Boolean>(this.Equals);
                observer.Enter(typeof(PersistentBase), enterDelegate10, obj);
            }
            // Copying the field to a local before the null check means a hook cleared by another
            // thread between the check and the call cannot cause a NullReferenceException.
            FakesDelegates.Func<object, bool> hook = this.EqualsObject;
            if ((object)hook != null)
                return hook(obj);
            // Without a hook or CallBase, the behavior supplies the answer. Hashing collections
            // depend on Equals and GetHashCode together, so set both hooks, or CallBase, before
            // using the stub as a dictionary key.
            if (this.CallBase)
                return base.Equals(obj);
            else
                return ((IStub)this).InstanceBehavior.Result<StubFentaniaDCIntermediateObject, bool>(this, "Equals");
        }
        /// <summary>Sets the stub of FentaniaDCIntermediateObject.GetHashCode()</summary>
        public override int GetHashCode()
        {
            // This runs in the same order as Equals: the observer under PersistentBase, then
            // GetHashCode01, then the base member when CallBase is set, then the behavior.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((object)observer != null)
            {
                FakesDelegates.Func<int> enterDelegate13 = new FakesDelegates.Func<Int32>(this.GetHashCode);
                observer.Enter(typeof(PersistentBase), enterDelegate13);
            }
            FakesDelegates.Func<int> hook = this.GetHashCode01;
            if ((object)hook != null)
                return hook();
            // A dictionary can only find the stub again if this value stays the same while the
            // stub is stored, and a hook returning a fixed number gives that.
            if (this.CallBase)
                return base.GetHashCode();
            else
                return ((IStub)this).InstanceBehavior.Result<StubFentaniaDCIntermediateObject, int>(this, "GetHashCode");
        }
        /// <summary>Gets or sets a value indicating whether the base method should be called instead of the fallback behavior.</summary>
        public bool CallBase { get; set; }
        /// <summary>
        /// This is called from the constructor after the base constructor and assigns nothing, so
        /// every hook and CallBase keep their default values.
        /// </summary>
        private void InitializeStub()
        {
        }
        /// <summary>Sets the stub of FentaniaDCIntermediateObject.IsInvalidated.get()</summary>
        protected override bool IsInvalidated
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    // A property getter has no method group in C#, so StubRuntime.BindProperty
                    // builds a Func<bool> over PersistentBase.IsInvalidated to give to the
                    // observer.
                    FakesDelegates.Func<bool> enterDelegate14 = (FakesDelegates.Func<bool>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(DevExpress.Xpo.PersistentBase), "IsInvalidated", true, typeof(bool));
                    observer.Enter(typeof(PersistentBase), enterDelegate14);
                }
                FakesDelegates.Func<bool> hook = this.IsInvalidatedGet;
                if ((object)hook != null)
                    return hook();
                // The behavior is asked under get_IsInvalidated, the CLR name of the getter, not
                // under the property name.
                if (this.CallBase)
                    return base.IsInvalidated;
                else
                    return ((IStub)this).InstanceBehavior.Result<StubFentaniaDCIntermediateObject, Boolean>(this, "get_IsInvalidated");
            }
        }
        /// <summary>Sets the stub of FentaniaDCIntermediateObject.LeftObject.get()</summary>
        public override object LeftObject
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    // This binds on DCIntermediateObject rather than PersistentBase, so the
                    // observer sees LeftObject under the type passed as declaring it.
                    FakesDelegates.Func<object> enterDelegate15 = (FakesDelegates.Func<object>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this, typeof(DevExpress.ExpressApp.DC.ClassGeneration.DCIntermediateObject), "LeftObject", true, typeof(object));
                    observer.Enter(typeof(DCIntermediateObject), enterDelegate15);
                }
                FakesDelegates.Func<object> hook = this.LeftObjectGet;
                if ((object)hook != null)
                    return hook();
                // There is no CallBase branch, so setting CallBase has no effect here, and without
                // LeftObjectGet the value comes from the behavior.
                return ((IStub)this).InstanceBehavior.Result<StubFentaniaDCIntermediateObject, Object>(this, "get_LeftObject");
            }
        }
        /// <summary>
        /// Hook for the LeftObject getter above, which returns its result directly when it is not
        /// null.
        /// </summary>
        public FakesDelegates.Func<Object> LeftObjectGet;
        /// <summary>Sets the stub of FentaniaDCIntermediateObject.LeftObjectType.get()</summary>
        public override System.Type LeftObjectType
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    FakesDelegates.Func<System.Type> enterDelegate16 = (FakesDelegates.Func<System.Type>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type>), this, typeof(DevExpress.ExpressApp.DC.ClassGeneration.DCIntermediateObject), "LeftObjectType", true, typeof(System.Type));
                    observer.Enter(typeof(DCIntermediateObject), enterDelegate16);
                }
                FakesDelegates.Func<System.Type> hook = this.LeftObjectTypeGet;
                if ((object)hook != null)
                    return hook();
                // As with LeftObject, CallBase plays no part here, so only LeftObjectTypeGet or
                // the behavior can supply the type.
                return ((IStub)this).InstanceBehavior.Result<StubFentaniaDCIntermediateObject, System.Type>(this, "get_LeftObjectType");
            }
        }
        public FakesDelegates.Func<System.Type> LeftObjectTypeGet;
        public FakesDelegates.Action<string, object, object> OnChangedStringObjectObject;
        public FakesDelegates.Action OnDeleted01;
        public FakesDelegates.Action OnDeleting01;
        public FakesDelegates.Action OnLoaded01;
        public FakesDelegates.Action OnLoading01;
        public FakesDelegates.Action OnSaved01;
        public FakesDelegates.Action OnSaving01;
        public FakesDelegates.Action OnSessionProcessingProcessProcessed01;
        /// <summary>Gets or sets the instance behavior.</summary>
        public IStubBehavior InstanceBehavior
        {
            // GetValueOrCurrent returns the instance value when one is set and otherwise
            // StubBehaviors.Current, so a test can change the behavior for every stub at once or
            // for this one only.
            get { return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior); }
            set { this.___instanceBehavior = value; }
        }
        /// <summary>Gets or sets the instance observer.</summary>
        public IStubObserver InstanceObserver
        {
            // Observers use the same fallback, through StubObservers.
            get { return StubObservers.GetValueOrCurrent(this.___instanceObserver); }
            set { this.___instanceObserver = value; }
        }
        /// <summary>Sets the stub of FentaniaDCIntermediateObject.RightObject.get()</summary>
        public override object RightObject
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    // This binds on DCIntermediateObject, the same declaring type the left-side
                    // getters use.
                    FakesDelegates.Func<object> enterDelegate17 = (FakesDelegates.Func<object>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this, typeof(DevExpress.ExpressApp.DC.ClassGeneration.DCIntermediateObject), "RightObject", true, typeof(object));
                    observer.Enter(typeof(DCIntermediateObject), enterDelegate17);
                }
                FakesDelegates.Func<object> hook = this.RightObjectGet;
                if ((object)hook != null)
                    return hook();
                // With no CallBase branch, only RightObjectGet or the behavior can decide what
                // this returns.
                return ((IStub)this).InstanceBehavior.Result<StubFentaniaDCIntermediateObject, Object>(this, "get_RightObject");
            }
        }
        public FakesDelegates.Func<Object> RightObjectGet;
        /// <summary>Sets the stub of FentaniaDCIntermediateObject.RightObjectType.get()</summary>
        public override System.Type RightObjectType
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    FakesDelegates.Func<System.Type> enterDelegate18 = (FakesDelegates.Func<System.Type>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type>), this, typeof(DevExpress.ExpressApp.DC.ClassGeneration.DCIntermediateObject), "RightObjectType", true, typeof(System.Type));
                    observer.Enter(typeof(DCIntermediateObject), enterDelegate18);
                }
                FakesDelegates.Func<System.Type> hook = this.RightObjectTypeGet;
                if ((object)hook != null)
                    return hook();
                // Only RightObjectTypeGet or the behavior decides the type returned.
                return ((IStub)this).InstanceBehavior.Result<StubFentaniaDCIntermediateObject, System.Type>(this, "get_RightObjectType");
            }
        }
        public FakesDelegates.Func<System.Type> RightObjectTypeGet;
        public FakesDelegates.Action<object> SetLeftObjectObject;
        /// <summary>Sets the stub of FentaniaDCIntermediateObject.SetLeftObject(Object value)</summary>
        public override void SetLeftObject(object value)
        {
            // SetLeftObject reports FentaniaDCIntermediateObject as the declaring type, not
            // DCIntermediateObject as the getters do. An observer that filters by type must allow
            // for both.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((object)observer != null)
            {
                FakesDelegates.Action<object> enterDelegate19 = new FakesDelegates.Action<Object>(this.SetLeftObject);
                observer.Enter(typeof(FentaniaDCIntermediateObject), enterDelegate19, value);
            }
            FakesDelegates.Action<object> hook = this.SetLeftObjectObject;
            if ((object)hook != null)
            {
                // The return skips the behavior once the hook has run, so a hook fully replaces
                // the call.
                hook(value);
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubFentaniaDCIntermediateObject>(this, "SetLeftObject");
        }
        public FakesDelegates.Action<object> SetRightObjectObject;
        /// <summary>Sets the stub of FentaniaDCIntermediateObject.SetRightObject(Object value)</summary>
        public override void SetRightObject(object value)
        {
            // This mirrors SetLeftObject. It is observed under FentaniaDCIntermediateObject and
            // has no CallBase path.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((object)observer != null)
            {
                FakesDelegates.Action<object> enterDelegate20 = new FakesDelegates.Action<Object>(this.SetRightObject);
                observer.Enter(typeof(FentaniaDCIntermediateObject), enterDelegate20, value);
            }
            FakesDelegates.Action<object> hook = this.SetRightObjectObject;
            if ((object)hook != null)
            {
                hook(value);
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubFentaniaDCIntermediateObject>(this, "SetRightObject");
        }
        public FakesDelegates.Func<String> ToString01;
        /// <summary>Sets the stub of FentaniaDCIntermediateObject.ToString()</summary>
        public override string ToString()
        {
            // The class's DebuggerDisplay text is a fixed string, so a debugger's variable view
            // shows it without calling this override.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((object)observer != null)
            {
                FakesDelegates.Func<string> enterDelegate21 = new FakesDelegates.Func<String>(this.ToString);
                // Like Equals and GetHashCode, this is reported under PersistentBase.
                observer.Enter(typeof(PersistentBase), enterDelegate21);
            }
            FakesDelegates.Func<string> hook = this.ToString01;
            if ((object)hook != null)
                return hook();
            // CallBase true gives the base text, and otherwise the behavior is asked under
            // ToString.
            if (this.CallBase)
                return base.ToString();
            else
                return ((IStub)this).InstanceBehavior.Result<StubFentaniaDCIntermediateObject, string>(this, "ToString");
        }
        public FakesDelegates.Action<ObjectChangeEventArgs> TriggerObjectChangedObjectChangeEventArgs;
    }
}
