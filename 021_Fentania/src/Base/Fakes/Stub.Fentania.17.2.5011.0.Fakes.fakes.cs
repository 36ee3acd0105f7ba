#pragma warning disable 1591

namespace Fentania.Base.Fakes
{
    /// <summary>Stub type of Fentania.Base.IAuditSupport</summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Base.IAuditSupport))]
    [System.Diagnostics.DebuggerDisplay("Stub of IAuditSupport")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubIAuditSupport : Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Base.IAuditSupport>, global::Fentania.Base.IAuditSupport, global::Fentania.Base.IHistoryInfo 
    {
        /// <summary>Sets the stub of IAuditSupport.TransactionId</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ulong> TransactionIdGet;
        /// <summary>Sets the stub of IAuditSupport.TransactionId</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ulong> TransactionIdSetUInt64;
        /// <summary>Sets the stub of IHistoryInfo.HistoryCreate</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.ActionInfo> HistoryCreateGet;
        /// <summary>Sets the stub of IHistoryInfo.HistoryModify</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.ActionInfo> HistoryModifyGet;
        /// <summary>Initializes a new instance</summary>
        public StubIAuditSupport()
        {
        }
        
        /// <summary>Attaches backing field to TransactionId</summary>
        public void AttachBackingFieldToTransactionId()
        {
            // The behavior is read once into a local, so the same instance is the one asked for an
            // initial value in the condition below.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior stubIAuditSupportBehaviorRequired = this.InstanceBehavior;
            ulong tempValue;
            // Attaches only while both TransactionId delegates are null, so a delegate a test
            // assigned always takes precedence. Once attached, both fields are non-null and later
            // calls skip this block without reading the behavior again. If TryGetValue returns
            // false, both stay null and the accessors fall back to Result and VoidResult.
            if ((TransactionIdSetUInt64 == null) && (TransactionIdGet == null) && stubIAuditSupportBehaviorRequired.TryGetValue(this, out tempValue))
            {
                // One holder, seeded with the behavior's value, backs both accessors: if it starts
                // at 0 and a test sets 42, the next get returns 42, because the getter and setter
                // come from the same holder.
                var valueHolder = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<ulong>(tempValue);
                // Assigning the getter here makes the later stub check in the getter find a
                // delegate, so the behavior's Result is no longer consulted for this property.
                TransactionIdGet = valueHolder.GetGetter();
                // The setter is wired to the same holder, so writes through the interface change
                // what the getter returns rather than going to VoidResult.
                TransactionIdSetUInt64 = valueHolder.GetSetter();
            }
        }

        /// <summary>Gets or sets the stub of the IHistoryInfo.HistoryCreate</summary>
        /// <returns>Stub value of IHistoryInfo.HistoryCreate</returns>
        global::Fentania.Base.ActionInfo global::Fentania.Base.IHistoryInfo.HistoryCreate
        {
            get {
                // The observer is reached through IStubObservable. When none is attached, the call
                // is not recorded and the BindProperty work is skipped entirely.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserverInstance = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserverInstance != null)
                {
                    // BindProperty makes a delegate for this accessor from the interface type, the
                    // property name, the accessor flag (true here, false in setters) and the
                    // property type, so the observer can tell which member was used.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.ActionInfo> HistoryCreateGetTmp = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.ActionInfo>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.ActionInfo>), this, typeof(global::Fentania.Base.IHistoryInfo), "HistoryCreate", true, typeof(global::Fentania.Base.ActionInfo));
                    // Enter records the call before any stub delegate runs, so the call is logged
                    // even if that delegate throws.
                    stubObserverInstance.Enter(typeof(global::Fentania.Base.IHistoryInfo), HistoryCreateGetTmp);
                }
                // The field is copied to a local so the null check and the call use the same
                // delegate, even if the field is reassigned in between.
                var stub = HistoryCreateGet;
                if (stub != null)
                {
                    // A test-assigned delegate fully decides the returned ActionInfo; the behavior
                    // is not consulted on this path.
                    return stub();
                }
                // With no delegate, the instance behavior supplies the value. It is called with
                // this stub and the accessor's full name, which identifies the member to the
                // behavior.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIAuditSupport, global::Fentania.Base.ActionInfo>(this, "Fentania.Base.IHistoryInfo.get_HistoryCreate");
            }
        }
        /// <summary>Gets or sets the stub of the IHistoryInfo.HistoryModify</summary>
        /// <returns>Stub value of IHistoryInfo.HistoryModify</returns>
        global::Fentania.Base.ActionInfo global::Fentania.Base.IHistoryInfo.HistoryModify
        {
            get {
                // HistoryModify follows the same order as HistoryCreate: observer first, then the
                // delegate, then the behavior. There is no backing-field step, because the
                // property has only a getter.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserverInstance = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserverInstance != null)
                {
                    // This binding names HistoryModify rather than HistoryCreate, so observers can
                    // tell apart calls to the two getters of IHistoryInfo.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.ActionInfo> HistoryModifyGetTmp = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.ActionInfo>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.ActionInfo>), this, typeof(global::Fentania.Base.IHistoryInfo), "HistoryModify", true, typeof(global::Fentania.Base.ActionInfo));
                    // The call is recorded against IHistoryInfo, the interface that declares this
                    // member, not against IAuditSupport.
                    stubObserverInstance.Enter(typeof(global::Fentania.Base.IHistoryInfo), HistoryModifyGetTmp);
                }
                // Reads the local copy of HistoryModifyGet, so a reassignment during the call
                // cannot lead to invoking a null delegate.
                var stub = HistoryModifyGet;
                if (stub != null)
                {
                    // The delegate's result is returned unchanged, including null if that is what
                    // the delegate returns.
                    return stub();
                }
                // The fallback name ends in get_HistoryModify, so a behavior handling both history
                // getters receives a distinct key for each.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIAuditSupport, global::Fentania.Base.ActionInfo>(this, "Fentania.Base.IHistoryInfo.get_HistoryModify");
            }
        }

        /// <summary>Gets or sets the stub of the IAuditSupport.TransactionId</summary>
        /// <returns>Stub value of IAuditSupport.TransactionId</returns>
        [System.Obsolete]
        ulong global::Fentania.Base.IAuditSupport.TransactionId
        {
            get {
                // Called on every get so a value supplied by the behavior is attached on first
                // use. It does nothing once either delegate is non-null.
                AttachBackingFieldToTransactionId();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserverInstance = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                // The observer lookup comes after attachment, so attaching never depends on
                // whether calls are being observed.
                if (stubObserverInstance != null)
                {
                    // The true flag binds the getter of TransactionId. The setter below binds the
                    // same property with false.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ulong> TransactionIdGetTmp = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ulong>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ulong>), this, typeof(global::Fentania.Base.IAuditSupport), "TransactionId", true, typeof(ulong));
                    // Recorded without arguments, since a getter takes none. Compare the setter's
                    // Enter, which also passes the value.
                    stubObserverInstance.Enter(typeof(global::Fentania.Base.IAuditSupport), TransactionIdGetTmp);
                }
                // After attachment this may be the holder's getter rather than one a test
                // assigned. Both are called the same way.
                var stub = TransactionIdGet;
                if (stub != null)
                {
                    // Returns the ulong from either the test's delegate or the attached holder.
                    return stub();
                }
                // Reached only when no delegate was assigned and the behavior offered no backing
                // value; the behavior's Result then decides the ulong.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIAuditSupport, ulong>(this, "Fentania.Base.IAuditSupport.get_TransactionId");
            }
            set {
                // Attaching before the write matters: if the behavior has a value, the write goes
                // into the holder instead of VoidResult, and a later get sees it.
                AttachBackingFieldToTransactionId();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserverInstance = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserverInstance != null)
                {
                    // Binds the setter (flag false) as an Action of ulong, matching the shape of
                    // TransactionIdSetUInt64.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ulong> TransactionIdSetUInt64Tmp = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ulong>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ulong>), this, typeof(global::Fentania.Base.IAuditSupport), "TransactionId", false, typeof(ulong));
                    // The incoming value goes to the observer with the call, so a test can check
                    // what was written as well as that a write happened.
                    stubObserverInstance.Enter(typeof(global::Fentania.Base.IAuditSupport), TransactionIdSetUInt64Tmp, value);
                }
                // If no setter delegate exists, the write is passed to VoidResult with the
                // set_TransactionId name and the value is not kept anywhere.
                var stub = TransactionIdSetUInt64;
                if (stub != null)
                {
                    // Either the test's action or the holder's setter receives the value; with the
                    // holder, later gets return it.
                    stub(value);
                }
                else
                    ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIAuditSupport>(this, "Fentania.Base.IAuditSupport.set_TransactionId");
            }
        }
    }

    /// <summary>Stub type of Fentania.Base.ICodeSupport</summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Base.ICodeSupport))]
    [System.Diagnostics.DebuggerDisplay("Stub of ICodeSupport")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubICodeSupport : Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Base.ICodeSupport>, global::Fentania.Base.ICodeSupport 
    {
        /// <summary>Sets the stub of ICodeSupport.Code</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> CodeGet;
        /// <summary>Initializes a new instance</summary>
        public StubICodeSupport()
        {
        }
        
        /// <summary>Gets or sets the stub of the ICodeSupport.Code</summary>
        /// <returns>Stub value of ICodeSupport.Code</returns>
        string global::Fentania.Base.ICodeSupport.Code
        {
            get {
                // Code has only a getter, so there is no backing-field step and the delegate or
                // the behavior decides every read.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserverInstance = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserverInstance != null)
                {
                    // Binds the Code getter of ICodeSupport with the string return type so the
                    // observer sees exactly this accessor.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> CodeGetTmp = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Base.ICodeSupport), "Code", true, typeof(string));
                    // Logged before the delegate is called, so observed calls include reads whose
                    // delegate later throws.
                    stubObserverInstance.Enter(typeof(global::Fentania.Base.ICodeSupport), CodeGetTmp);
                }
                // Reading the field once into a local means a test can safely replace CodeGet
                // between calls.
                var stub = CodeGet;
                if (stub != null)
                {
                    // Whatever string the delegate returns, null or empty included, is passed
                    // straight back to the caller.
                    return stub();
                }
                // Falls back to the behavior using the name get_Code when CodeGet has not been
                // assigned.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubICodeSupport, string>(this, "Fentania.Base.ICodeSupport.get_Code");
            }
        }
    }
    /// <summary>Stub type of Fentania.Base.ICurrentHierarchyProvider</summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Base.ICurrentHierarchyProvider))]
    [System.Diagnostics.DebuggerDisplay("Stub of ICurrentHierarchyProvider")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubICurrentHierarchyProvider : Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Base.ICurrentHierarchyProvider>, global::Fentania.Base.ICurrentHierarchyProvider 
    {
        /// <summary>Sets the stub of ICurrentHierarchyProvider.CurrentHierarchyName</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> CurrentHierarchyNameGet;
        /// <summary>Sets the stub of ICurrentHierarchyProvider.CurrentHierarchyName</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> CurrentHierarchyNameSetString;
        /// <summary>Initializes a new instance</summary>
        public StubICurrentHierarchyProvider()
        {
        }
        
        /// <summary>Attaches backing field to CurrentHierarchyName</summary>
        public void AttachBackingFieldToCurrentHierarchyName()
        {
            // The behavior is captured before the condition so the same instance is asked for the
            // initial string.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior stubICurrentHierarchyProviderBehaviorRequired = this.InstanceBehavior;
            string tempValue;
            // Both CurrentHierarchyName delegates must be null. If a test assigned only the
            // setter, no holder is attached, and reads go to the behavior's Result rather than
            // seeing the written name.
            if ((CurrentHierarchyNameSetString == null) && (CurrentHierarchyNameGet == null) && stubICurrentHierarchyProviderBehaviorRequired.TryGetValue(this, out tempValue))
            {
                // Seeds the holder with the string from the behavior, which may be null. Getter
                // and setter share it, so a set of "A" followed by a get returns "A".
                var valueHolder = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string>(tempValue);
                // Once this getter is set, the null check in this method fails on every later
                // call, so attachment happens at most once per instance.
                CurrentHierarchyNameGet = valueHolder.GetGetter();
                // The setter from the same holder completes the pair, so both accessors stay
                // consistent with each other.
                CurrentHierarchyNameSetString = valueHolder.GetSetter();
            }
        }

        /// <summary>Gets or sets the stub of the ICurrentHierarchyProvider.CurrentHierarchyName</summary>
        /// <returns>Stub value of ICurrentHierarchyProvider.CurrentHierarchyName</returns>
        string global::Fentania.Base.ICurrentHierarchyProvider.CurrentHierarchyName
        {
            get {
                // Runs before anything else in the getter, so the first read can already be served
                // from a holder the behavior provided.
                AttachBackingFieldToCurrentHierarchyName();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserverInstance = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserverInstance != null)
                {
                    // The getter is bound with flag true and string type under the
                    // ICurrentHierarchyProvider interface.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> CurrentHierarchyNameGetTmp = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Base.ICurrentHierarchyProvider), "CurrentHierarchyName", true, typeof(string));
                    // The observer records the read with no arguments.
                    stubObserverInstance.Enter(typeof(global::Fentania.Base.ICurrentHierarchyProvider), CurrentHierarchyNameGetTmp);
                }
                // Copying to a local keeps the check and the call on one delegate.
                var stub = CurrentHierarchyNameGet;
                if (stub != null)
                {
                    // Returns the name from the test's delegate or from the holder attached above.
                    return stub();
                }
                // Used only when neither a delegate nor a holder is present; the behavior answers
                // under the name get_CurrentHierarchyName.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubICurrentHierarchyProvider, string>(this, "Fentania.Base.ICurrentHierarchyProvider.get_CurrentHierarchyName");
            }
            set {
                // Attaching first means that, when a holder is available, the value written here
                // is kept and read back by the getter.
                AttachBackingFieldToCurrentHierarchyName();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserverInstance = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserverInstance != null)
                {
                    // Binds the setter of CurrentHierarchyName (flag false) as an Action of
                    // string.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> CurrentHierarchyNameSetStringTmp = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::Fentania.Base.ICurrentHierarchyProvider), "CurrentHierarchyName", false, typeof(string));
                    // Passes the new name along so observers can check which value was assigned.
                    stubObserverInstance.Enter(typeof(global::Fentania.Base.ICurrentHierarchyProvider), CurrentHierarchyNameSetStringTmp, value);
                }
                // Without a setter delegate, the else branch hands the write to VoidResult and the
                // name is not stored.
                var stub = CurrentHierarchyNameSetString;
                if (stub != null)
                {
                    // Either a test's action or the holder's setter receives the name.
                    stub(value);
                }
                else
                    ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubICurrentHierarchyProvider>(this, "Fentania.Base.ICurrentHierarchyProvider.set_CurrentHierarchyName");
            }
        }
    }

    /// <summary>Stub type of Fentania.Base.ICurrentNodeProvider</summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Base.ICurrentNodeProvider))]
    [System.Diagnostics.DebuggerDisplay("Stub of ICurrentNodeProvider")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubICurrentNodeProvider : Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Base.ICurrentNodeProvider>, global::Fentania.Base.ICurrentNodeProvider, global::Fentania.Base.ICurrentNodeProvider<object> 
    {
        /// <summary>Sets the stub of ICurrentNodeProvider.CurrentNode</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> CurrentNodeGet;
        /// <summary>Sets the stub of ICurrentNodeProvider.CurrentNode</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object> CurrentNodeSetObject;
        /// <summary>Sets the stub of ICurrentNodeProvider`1.CurrentNodeChanged</summary>
        public System.EventHandler CurrentNodeChangedEvent;

        /// <summary>Initializes a new instance</summary>
        public StubICurrentNodeProvider()
        {
        }
        
        /// <summary>Attaches backing field to CurrentNode</summary>
        public void AttachBackingFieldToCurrentNode()
        {
            // Same attach pattern, with object as the value type because this stub fixes the node
            // type to object.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior stubICurrentNodeProviderBehaviorRequired = this.InstanceBehavior;
            object tempValue;
            // Attaches only if neither CurrentNode delegate is set and the behavior can supply an
            // object for this stub.
            if ((CurrentNodeSetObject == null) && (CurrentNodeGet == null) && stubICurrentNodeProviderBehaviorRequired.TryGetValue(this, out tempValue))
            {
                // The holder wraps the behavior's object, possibly null. Writes through the setter
                // replace it, so later reads return the new node.
                var valueHolder = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<object>(tempValue);
                // After this, the getter path below finds a delegate and stops consulting the
                // behavior's Result for CurrentNode.
                CurrentNodeGet = valueHolder.GetGetter();
                // The matching setter keeps writes and reads of CurrentNode on one stored value.
                CurrentNodeSetObject = valueHolder.GetSetter();
            }
        }

        /// <summary>Gets or sets the stub of the ICurrentNodeProvider`1.CurrentNode</summary>
        /// <returns>Stub value of ICurrentNodeProvider`1.CurrentNode</returns>
        object global::Fentania.Base.ICurrentNodeProvider<object>.CurrentNode
        {
            get {
                // CurrentNode belongs to ICurrentNodeProvider of object in this stub, so the
                // getter is implemented for that closed generic interface.
                AttachBackingFieldToCurrentNode();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserverInstance = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserverInstance != null)
                {
                    // The binding names ICurrentNodeProvider of object as the declaring type,
                    // which is what the observer will report.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> CurrentNodeGetTmp = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this, typeof(global::Fentania.Base.ICurrentNodeProvider<object>), "CurrentNode", true, typeof(object));
                    // Recorded against the closed generic interface rather than the non-generic
                    // ICurrentNodeProvider.
                    stubObserverInstance.Enter(typeof(global::Fentania.Base.ICurrentNodeProvider<object>), CurrentNodeGetTmp);
                }
                // Single read of CurrentNodeGet into a local before it is checked and invoked.
                var stub = CurrentNodeGet;
                if (stub != null)
                {
                    // Returns the node from the test's delegate or from the attached holder.
                    return stub();
                }
                // The behavior key uses the closed generic form of the interface name, ending in
                // get_CurrentNode.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubICurrentNodeProvider, object>(this, "Fentania.Base.ICurrentNodeProvider`1<System.Object>.get_CurrentNode");
            }
            set {
                // Attach before writing, so that with a behavior-supplied value the node written
                // here is kept and read back.
                AttachBackingFieldToCurrentNode();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserverInstance = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserverInstance != null)
                {
                    // Binds the CurrentNode setter as an Action of object for the observer.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object> CurrentNodeSetObjectTmp = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object>), this, typeof(global::Fentania.Base.ICurrentNodeProvider<object>), "CurrentNode", false, typeof(object));
                    // The node being assigned is passed to the observer together with the call.
                    stubObserverInstance.Enter(typeof(global::Fentania.Base.ICurrentNodeProvider<object>), CurrentNodeSetObjectTmp, value);
                }
                // With no setter delegate, the else branch reports the write to VoidResult and the
                // node is dropped.
                var stub = CurrentNodeSetObject;
                if (stub != null)
                {
                    // The node goes to the test's action or to the holder's setter.
                    stub(value);
                }
                else
                    ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubICurrentNodeProvider>(this, "Fentania.Base.ICurrentNodeProvider`1<System.Object>.set_CurrentNode");
            }
        }
        /// <summary>Gets or sets the stub of the ICurrentNodeProvider`1.CurrentNodeChanged</summary>
        /// <returns>Stub value of ICurrentNodeProvider`1.CurrentNodeChanged</returns>
        event System.EventHandler global::Fentania.Base.ICurrentNodeProvider<object>.CurrentNodeChanged { add{this.CurrentNodeChangedEvent += value; } remove { this.CurrentNodeChangedEvent -= value; } }
    }

    /// <summary>Stub type of Fentania.Base.ICurrentNodeProvider`1</summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Base.ICurrentNodeProvider<>))]
    [System.Diagnostics.DebuggerDisplay("Stub of ICurrentNodeProvider`1")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubICurrentNodeProvider<T> : Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Base.ICurrentNodeProvider<T>>, global::Fentania.Base.ICurrentNodeProvider<T> 
    {
        /// <summary>Sets the stub of ICurrentNodeProvider`1.CurrentNode</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T> CurrentNodeGet;
        /// <summary>Sets the stub of ICurrentNodeProvider`1.CurrentNode</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<T> CurrentNodeSetT0;
        /// <summary>Sets the stub of ICurrentNodeProvider`1.CurrentNodeChanged</summary>
        public System.EventHandler CurrentNodeChangedEvent;

        /// <summary>Initializes a new instance</summary>
        public StubICurrentNodeProvider()
        {
        }
        
        /// <summary>Attaches backing field to CurrentNode</summary>
        public void AttachBackingFieldToCurrentNode()
        {
            // The generic stub follows the same pattern for any T. The local type follows T, so
            // the holder and delegates match the interface's node type.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior stubICurrentNodeProviderT0BehaviorRequired = this.InstanceBehavior;
            T tempValue;
            // Attaches only when neither CurrentNodeGet nor CurrentNodeSetT0 is assigned and the
            // behavior returns a T for this instance.
            if ((CurrentNodeSetT0 == null) && (CurrentNodeGet == null) && stubICurrentNodeProviderT0BehaviorRequired.TryGetValue(this, out tempValue))
            {
                // The holder stores a T; for a value type such as int, a behavior value of 5
                // followed by a set of 7 makes the next get return 7.
                var valueHolder = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<T>(tempValue);
                // Once assigned, the getter makes later calls to this method skip attachment.
                CurrentNodeGet = valueHolder.GetGetter();
                // The setter shares the holder with the getter, so the pair stays consistent for
                // any T.
                CurrentNodeSetT0 = valueHolder.GetSetter();
            }
        }

        /// <summary>Gets or sets the stub of the ICurrentNodeProvider`1.CurrentNode</summary>
        /// <returns>Stub value of ICurrentNodeProvider`1.CurrentNode</returns>
        T global::Fentania.Base.ICurrentNodeProvider<T>.CurrentNode
        {
            get {
                // Each get first tries to attach a backing value, then proceeds as in the
                // non-generic stub.
                AttachBackingFieldToCurrentNode();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserverInstance = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserverInstance != null)
                {
                    // The bound delegate is Func of T, with typeof(T) as the property type, so it
                    // matches this stub's instantiation.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T> CurrentNodeGetTmp = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T>), this, typeof(global::Fentania.Base.ICurrentNodeProvider<T>), "CurrentNode", true, typeof(T));
                    // The observer sees the call under ICurrentNodeProvider of T for whichever T
                    // this stub was built with.
                    stubObserverInstance.Enter(typeof(global::Fentania.Base.ICurrentNodeProvider<T>), CurrentNodeGetTmp);
                }
                // CurrentNodeGet is read once, so the check and the invocation use the same
                // delegate.
                var stub = CurrentNodeGet;
                if (stub != null)
                {
                    // Returns the T from the test's delegate or from the attached holder.
                    return stub();
                }
                // The member name uses !0 for the type parameter, so it is the same string for
                // every T; the stub type passed alongside is the one that varies.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubICurrentNodeProvider<T>, T>(this, "Fentania.Base.ICurrentNodeProvider`1<!0>.get_CurrentNode");
            }
            set {
                // Attaching first lets the setter store into the holder when the behavior provided
                // a value.
                AttachBackingFieldToCurrentNode();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserverInstance = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserverInstance != null)
                {
                    // Binds the setter as an Action of T with flag false.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<T> CurrentNodeSetT0Tmp = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<T>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<T>), this, typeof(global::Fentania.Base.ICurrentNodeProvider<T>), "CurrentNode", false, typeof(T));
                    // The new node of type T is forwarded to the observer with the call.
                    stubObserverInstance.Enter(typeof(global::Fentania.Base.ICurrentNodeProvider<T>), CurrentNodeSetT0Tmp, value);
                }
                // Without CurrentNodeSetT0, the else branch sends the write to VoidResult and it
                // is not stored.
                var stub = CurrentNodeSetT0;
                if (stub != null)
                {
                    // Passes the node to the test's action or to the holder's setter.
                    stub(value);
                }
                else
                    ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubICurrentNodeProvider<T>>(this, "Fentania.Base.ICurrentNodeProvider`1<!0>.set_CurrentNode");
            }
        }
        /// <summary>Gets or sets the stub of the ICurrentNodeProvider`1.CurrentNodeChanged</summary>
        /// <returns>Stub value of ICurrentNodeProvider`1.CurrentNodeChanged</returns>
        event System.EventHandler global::Fentania.Base.ICurrentNodeProvider<T>.CurrentNodeChanged { add{this.CurrentNodeChangedEvent += value; } remove { this.CurrentNodeChangedEvent -= value; } }
    }

    /// <summary>Stub type of Fentania.Base.IDescriptionSupport</summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Base.IDescriptionSupport))]
    [System.Diagnostics.DebuggerDisplay("Stub of IDescriptionSupport")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubIDescriptionSupport : Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Base.IDescriptionSupport>, global::Fentania.Base.IDescriptionSupport 
    {
        /// <summary>Sets the stub of IDescriptionSupport.Description</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> DescriptionGet;
        /// <summary>Initializes a new instance</summary>
        public StubIDescriptionSupport()
        {
        }
        
        /// <summary>Gets or sets the stub of the IDescriptionSupport.Description</summary>
        /// <returns>Stub value of IDescriptionSupport.Description</returns>
        string global::Fentania.Base.IDescriptionSupport.Description
        {
            get {
                // Description is read-only, so this getter needs only the observer, delegate and
                // behavior steps.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserverInstance = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserverInstance != null)
                {
                    // Binds the Description getter of IDescriptionSupport with flag true and the
                    // string type.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> DescriptionGetTmp = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Base.IDescriptionSupport), "Description", true, typeof(string));
                    // Recorded before DescriptionGet runs, so the call is observed even if the
                    // delegate throws.
                    stubObserverInstance.Enter(typeof(global::Fentania.Base.IDescriptionSupport), DescriptionGetTmp);
                }
                // Local copy of DescriptionGet for a consistent check and call.
                var stub = DescriptionGet;
                if (stub != null)
                {
                    // The delegate's string is returned as is.
                    return stub();
                }
                // The behavior answers under get_Description when no delegate was assigned.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIDescriptionSupport, string>(this, "Fentania.Base.IDescriptionSupport.get_Description");
            }
        }
    }

    /// <summary>Stub type of Fentania.Base.IDisplayNameSupport</summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Base.IDisplayNameSupport))]
    [System.Diagnostics.DebuggerDisplay("Stub of IDisplayNameSupport")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubIDisplayNameSupport : Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Base.IDisplayNameSupport>, global::Fentania.Base.IDisplayNameSupport 
    {
        /// <summary>Sets the stub of IDisplayNameSupport.DisplayName</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> DisplayNameGet;
        /// <summary>Initializes a new instance</summary>
        public StubIDisplayNameSupport()
        {
        }
        
        /// <summary>Gets or sets the stub of the IDisplayNameSupport.DisplayName</summary>
        /// <returns>Stub value of IDisplayNameSupport.DisplayName</returns>
        string global::Fentania.Base.IDisplayNameSupport.DisplayName
        {
            get {
                // DisplayName uses the same three-step path as Description, with no backing
                // holder.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserverInstance = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserverInstance != null)
                {
                    // Binds the DisplayName getter under IDisplayNameSupport so observers can
                    // identify it.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> DisplayNameGetTmp = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Base.IDisplayNameSupport), "DisplayName", true, typeof(string));
                    // The read is logged without arguments before the delegate runs.
                    stubObserverInstance.Enter(typeof(global::Fentania.Base.IDisplayNameSupport), DisplayNameGetTmp);
                }
                // DisplayNameGet is copied once so a concurrent reassignment cannot produce a null
                // call.
                var stub = DisplayNameGet;
                if (stub != null)
                {
                    // Returns exactly what the test's delegate produces.
                    return stub();
                }
                // The fallback name get_DisplayName lets the behavior tell this getter apart from
                // the other string getters.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIDisplayNameSupport, string>(this, "Fentania.Base.IDisplayNameSupport.get_DisplayName");
            }
        }
    }

    /// <summary>Stub type of Fentania.Base.IFullNameSupport</summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Base.IFullNameSupport))]
    [System.Diagnostics.DebuggerDisplay("Stub of IFullNameSupport")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubIFullNameSupport : Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Base.IFullNameSupport>, global::Fentania.Base.IFullNameSupport 
    {
        /// <summary>Sets the stub of IFullNameSupport.FullName</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> FullNameGet;
        /// <summary>Initializes a new instance</summary>
        public StubIFullNameSupport()
        {
        }
        
        /// <summary>Gets or sets the stub of the IFullNameSupport.FullName</summary>
        /// <returns>Stub value of IFullNameSupport.FullName</returns>
        string global::Fentania.Base.IFullNameSupport.FullName
        {
            get {
                // FullName is another read-only string property, handled without attachment.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserverInstance = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserverInstance != null)
                {
                    // Binds the FullName getter of IFullNameSupport for the observer.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> FullNameGetTmp = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Base.IFullNameSupport), "FullName", true, typeof(string));
                    // Recorded before the stub delegate runs.
                    stubObserverInstance.Enter(typeof(global::Fentania.Base.IFullNameSupport), FullNameGetTmp);
                }
                // Single read of FullNameGet into a local.
                var stub = FullNameGet;
                if (stub != null)
                {
                    // The test's delegate decides the full name entirely.
                    return stub();
                }
                // Without FullNameGet, the behavior supplies the value under the name
                // get_FullName.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIFullNameSupport, string>(this, "Fentania.Base.IFullNameSupport.get_FullName");
            }
        }
    }

    /// <summary>Stub type of Fentania.Base.IHistoryInfo</summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Base.IHistoryInfo))]
    [System.Diagnostics.DebuggerDisplay("Stub of IHistoryInfo")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubIHistoryInfo : Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Base.IHistoryInfo>, global::Fentania.Base.IHistoryInfo 
    {
        /// <summary>Sets the stub of IHistoryInfo.HistoryCreate</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.ActionInfo> HistoryCreateGet;
        /// <summary>Sets the stub of IHistoryInfo.HistoryModify</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.ActionInfo> HistoryModifyGet;
        /// <summary>Initializes a new instance</summary>
        public StubIHistoryInfo()
        {
        }
        
        /// <summary>Gets or sets the stub of the IHistoryInfo.HistoryCreate</summary>
        /// <returns>Stub value of IHistoryInfo.HistoryCreate</returns>
        global::Fentania.Base.ActionInfo global::Fentania.Base.IHistoryInfo.HistoryCreate
        {
            get {
                // Same getter path as the IHistoryInfo members on StubIAuditSupport, but reported
                // with StubIHistoryInfo as the stub type.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserverInstance = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserverInstance != null)
                {
                    // Binds HistoryCreate under IHistoryInfo with the ActionInfo return type.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.ActionInfo> HistoryCreateGetTmp = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.ActionInfo>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.ActionInfo>), this, typeof(global::Fentania.Base.IHistoryInfo), "HistoryCreate", true, typeof(global::Fentania.Base.ActionInfo));
                    // Logged before HistoryCreateGet runs.
                    stubObserverInstance.Enter(typeof(global::Fentania.Base.IHistoryInfo), HistoryCreateGetTmp);
                }
                // The local copy keeps the null check and the call on one delegate.
                var stub = HistoryCreateGet;
                if (stub != null)
                {
                    // Returns the ActionInfo from the test's delegate unchanged.
                    return stub();
                }
                // The fallback passes StubIHistoryInfo as the type argument, unlike the same
                // member on StubIAuditSupport, so a behavior can tell the two stubs apart.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIHistoryInfo, global::Fentania.Base.ActionInfo>(this, "Fentania.Base.IHistoryInfo.get_HistoryCreate");
            }
        }
        /// <summary>Gets or sets the stub of the IHistoryInfo.HistoryModify</summary>
        /// <returns>Stub value of IHistoryInfo.HistoryModify</returns>
        global::Fentania.Base.ActionInfo global::Fentania.Base.IHistoryInfo.HistoryModify
        {
            get {
                // HistoryModify repeats the HistoryCreate steps for the modification getter.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserverInstance = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserverInstance != null)
                {
                    // The binding names HistoryModify so observers can tell it apart from
                    // HistoryCreate.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.ActionInfo> HistoryModifyGetTmp = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.ActionInfo>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.ActionInfo>), this, typeof(global::Fentania.Base.IHistoryInfo), "HistoryModify", true, typeof(global::Fentania.Base.ActionInfo));
                    // The read is recorded against IHistoryInfo before the delegate runs.
                    stubObserverInstance.Enter(typeof(global::Fentania.Base.IHistoryInfo), HistoryModifyGetTmp);
                }
                // HistoryModifyGet is read once into a local.
                var stub = HistoryModifyGet;
                if (stub != null)
                {
                    // The delegate's ActionInfo is returned as is.
                    return stub();
                }
                // With no delegate, the behavior answers under get_HistoryModify for
                // StubIHistoryInfo.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIHistoryInfo, global::Fentania.Base.ActionInfo>(this, "Fentania.Base.IHistoryInfo.get_HistoryModify");
            }
        }
    }
}
