/*
 * Provides a Microsoft Fakes stub that test code can pass wherever the Fentania services model
 * interface is expected, with the IModelNode members implemented explicitly. Every interface
 * member follows the same path: it first reports the call to the instance observer if one is
 * attached, then runs the delegate a test assigned to the matching public field or registered
 * through the matching generic setter method, and otherwise hands the call to the stub's
 * InstanceBehavior. Non-generic members read a plain delegate field. Generic members look up a
 * StubDelegateMap, because one field cannot hold a delegate for every type argument. Index alone
 * can also get an automatic backing field on its first access.
 */
namespace Fentania.Model.Fakes
{
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;

    /// <summary>
    /// Stub type of Fentania.Model.IModelFentaniaServicesModel
    /// </summary>
    [StubClass(typeof(global::Fentania.Model.IModelFentaniaServicesModel))]
    [DebuggerDisplay("Stub of IModelFentaniaServicesModel")]
    [DebuggerNonUserCode]
    public class StubIModelFentaniaServicesModel : StubBase<global::Fentania.Model.IModelFentaniaServicesModel> , global::Fentania.Model.IModelFentaniaServicesModel
    {
        #region Stub for interface DevExpress.ExpressApp.Model.IModelNode

        #region AddNode
        /// <summary>
        /// Sets the stub of IModelNode.AddNode{NodeType}()
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "T", Justification = "Required for test isolation.")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "T", Justification = "Required for test isolation.")]
        public void AddNodeOf1<NodeType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> stub)
        {
            // Concat adds the delegate to the map rather than overwriting the field. Delegates
            // registered for different NodeType arguments therefore coexist, and the explicit
            // AddNode<NodeType>() picks the one whose Func<NodeType> matches the type argument of
            // the call.
            this.___addNodeOf1s = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___addNodeOf1s, stub);
        }
        /// <summary>
        /// Holds the delegates registered through AddNodeOf1. Only the parameterless explicit
        /// AddNode&lt;NodeType&gt;() reads it.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1s;
        #endregion

        #region AddNode(String)
        /// <summary>
        /// Sets the stub of IModelNode.AddNode{NodeType}(String id)
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "T", Justification = "Required for test isolation.")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "T", Justification = "Required for test isolation.")]
        public void AddNodeOf1String<NodeType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> stub)
        {
            // Registrations here go to a different map from AddNodeOf1. A Func<NodeType>
            // registered there never answers AddNode<NodeType>(id), and a Func<string, NodeType>
            // registered here never answers the parameterless overload.
            this.___addNodeOf1Strings = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___addNodeOf1Strings, stub);
        }
        /// <summary>
        /// Read only by the explicit AddNode&lt;NodeType&gt;(string id), which looks for a
        /// Func&lt;string, NodeType&gt; matching the requested NodeType.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1Strings;
        #endregion

        #region ClearValue
        /// <summary>
        /// Sets the stub of IModelNode.ClearValue(String name)
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ClearValueString;
        #endregion

        #region GetNode
        /// <summary>
        /// Sets the stub of IModelNode.GetNode(String id)
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeString;

        /// <summary>
        /// Sets the stub of IModelNode.GetNode(Int32 index)
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeInt32;
        #endregion

        #region GetValue
        /// <summary>
        /// Sets the stub of IModelNode.GetValue[ValueType](String name)
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "T", Justification = "Required for test isolation.")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "T", Justification = "Required for test isolation.")]
        public void GetValueOf1String<ValueType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> stub)
        {
            // Each ValueType needs its own registration. For example, a Func<string, int>
            // registered here answers GetValue<int>(name), while GetValue<string>(name) still
            // falls through to InstanceBehavior.
            this.___getValueOf1Strings = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___getValueOf1Strings, stub);
        }
        /// <summary>
        /// Read only by the explicit GetValue&lt;ValueType&gt;; nothing written by SetValue is ever
        /// placed in this map.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___getValueOf1Strings;
        #endregion

        #region HasValue
        /// <summary>
        /// Sets the stub of IModelNode.HasValue(String name)
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> HasValueString;
        #endregion

        #region Remove
        /// <summary>
        /// Sets the stub of IModelNode.Remove()
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Remove;
        #endregion

        #region SetValue
        /// <summary>
        /// Sets the stub of IModelNode.SetValue[ValueType](String name, ValueType value)
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "T", Justification = "Required for test isolation.")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "T", Justification = "Required for test isolation.")]
        public void SetValueOf1StringM0<ValueType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> stub)
        {
            // The registered Action<string, ValueType> receives the name and value. The stub keeps
            // no copy of the value, so a test that wants to read it back through GetValue must
            // capture it in its own delegate and register a matching GetValue delegate.
            this.___setValueOf1StringM0s = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___setValueOf1StringM0s, stub);
        }
        /// <summary>
        /// Read only by the explicit SetValue&lt;ValueType&gt;, which looks for an
        /// Action&lt;string, ValueType&gt; matching the type argument of the call.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___setValueOf1StringM0s;
        #endregion

        #region Application

        /// <summary>
        /// Sets the stub of IModelNode.Application {Get}
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> ApplicationGet;

        /// <summary>
        /// Gets the value of Application from IModelNode.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelApplication global::DevExpress.ExpressApp.Model.IModelNode.Application
        {
            get
            {
                // The observer is read before anything else, so it records the call even when a
                // shim or InstanceBehavior then supplies the result. With no observer attached,
                // the bind and Enter steps are skipped entirely.
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // BindProperty builds a getter delegate for IModelNode.Application, which
                    // gives the observer a callable handle to the accessor that was invoked. The
                    // true argument selects the getter; the Index setter passes false.
                    var __property = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Application", true, typeof(global::DevExpress.ExpressApp.Model.IModelApplication));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), __property);
                }
                // The field is copied to a local before the null check, so the delegate that was
                // tested is the one invoked even if the field is reassigned between the two steps.
                var shim = this.ApplicationGet;
                if (shim != null)
                {
                    return shim();
                }
                // Reached only when ApplicationGet is null. The string identifies the accessor to
                // InstanceBehavior, which then decides what value to return.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelFentaniaServicesModel, global::DevExpress.ExpressApp.Model.IModelApplication>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Application");
            }
        }
        
        #endregion

        #region Index
        /// <summary>
        /// Attaches delegates to emulate IModelNode.Index {Get;Set;} as a property with a backing field.
        /// </summary>
        public void AttachBackingFieldToIndex()
        {
            // Turns Index into a simple stored property. This happens only when a test has
            // assigned neither IndexGet nor IndexSetNullableOfInt32 and InstanceBehavior offers an
            // initial value through TryGetValue.
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            global::System.Nullable<int> value;
            // Both delegates are checked first so that any delegate a test assigned stays in
            // charge; if either one is set, nothing is attached. Once the holder's getter and
            // setter are stored, both fields are non-null, so later calls return without creating
            // a second holder.
            if (this.IndexSetNullableOfInt32 == null && this.IndexGet == null && instanceBehavior.TryGetValue(this, out value))
            {
                // The holder starts at the value InstanceBehavior supplied, and its getter and
                // setter share that one stored value. For example, with an initial value of 3,
                // reading Index yields 3 until Index is set to 7, and every later read yields 7.
                var holder = new StubValueHolder<global::System.Nullable<int>>(value);
                this.IndexGet = holder.GetGetter();
                this.IndexSetNullableOfInt32 = holder.GetSetter();
            }
        }

        /// <summary>
        /// Sets the stub of IModelNode.Index {Get}
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Nullable<int>> IndexGet;

        /// <summary>
        /// Sets the stub of IModelNode.Index {Set}
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Nullable<int>> IndexSetNullableOfInt32;
        
        /// <summary>
        /// Gets or sets the value of Index from IModelNode.
        /// </summary>
        global::System.Nullable<int> global::DevExpress.ExpressApp.Model.IModelNode.Index
        {
            get
            {
                // The attach step runs before the shim lookup so that a lazily created getter is
                // already in IndexGet on the very first read. If it ran after the lookup, that
                // first read would go to InstanceBehavior instead of the holder.
                this.AttachBackingFieldToIndex();
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // The observer receives a getter delegate for Index. Because attachment has
                    // already run, reading through that delegate can reach the holder.
                    var __property = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", true, typeof(global::System.Nullable<int>));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), __property);
                }
                var shim = this.IndexGet;
                if (shim != null)
                {
                    return shim();
                }
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelFentaniaServicesModel, global::System.Nullable<int>>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Index");
            }
            set
            {
                // The setter attaches first for the same reason as the getter, so the first write
                // lands in the holder rather than in VoidResult.
                this.AttachBackingFieldToIndex();
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // The false argument asks BindProperty for the setter, and the assigned value
                    // goes to Enter with it so the observer sees what was written.
                    var __property = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", false, typeof(global::System.Nullable<int>));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), __property, value);
                }
                // With no setter delegate, the write goes to InstanceBehavior.VoidResult and is
                // stored nowhere in this stub. A later read then gets its value from IndexGet or
                // InstanceBehavior, not from the write. For example, this happens when a test sets
                // only IndexGet, because the backing field is then never attached.
                var shim = this.IndexSetNullableOfInt32;
                if (shim != null)
                {
                    shim(value);
                }
                else
                {
                    ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelFentaniaServicesModel>(this, "DevExpress.ExpressApp.Model.IModelNode.set_Index");
                }
            }
        }
        
        #endregion

        #region NodeCount
        /// <summary>
        /// Sets the stub of IModelNode.NodeCount {Get}
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> NodeCountGet;

        /// <summary>
        /// Gets the value of NodeCount from IModelNode.
        /// </summary>
        int global::DevExpress.ExpressApp.Model.IModelNode.NodeCount
        {
            get
            {
                // Follows the same order as Application: observer, then NodeCountGet, then
                // InstanceBehavior. No backing field is offered, so the count changes only if the
                // test's delegate changes what it returns, and it is not tied to AddNode or Remove
                // calls.
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    var __property = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "NodeCount", true, typeof(int));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), __property);
                }
                // NodeCountGet is read independently of GetNodeInt32. A test that returns a count
                // of 2 must make sure GetNodeInt32 answers indexes 0 and 1 itself if the code
                // under test walks the children.
                var shim = this.NodeCountGet;
                if (shim != null)
                {
                    return shim();
                }
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelFentaniaServicesModel, int>(this, "DevExpress.ExpressApp.Model.IModelNode.get_NodeCount");
            }
        }
        
        #endregion

        #region Parent
        /// <summary>
        /// Sets the stub of IModelNode.Parent {Get}
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> ParentGet;

        /// <summary>
        /// Gets the value of Parent from IModelNode.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Parent
        {
            get
            {
                // Same observer step as the other getters, bound to the Parent property.
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    var __property = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Parent", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), __property);
                }
                // ParentGet and RootGet are separate delegates, and neither is derived from the
                // other. A test that builds a parent chain must also set RootGet if the code under
                // test reads Root.
                var shim = this.ParentGet;
                if (shim != null)
                {
                    return shim();
                }
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelFentaniaServicesModel, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Parent");
            }
        }
        
        #endregion

        #region Root
        /// <summary>
        /// Sets the stub of IModelNode.Root {Get}
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> RootGet;

        /// <summary>
        /// Gets the value of Root from IModelNode.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Root
        {
            get
            {
                var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    var __property = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Root", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), __property);
                }
                // RootGet is consulted without reference to ParentGet; an unset RootGet goes to
                // InstanceBehavior even when ParentGet is assigned.
                var shim = this.RootGet;
                if (shim != null)
                {
                    return shim();
                }
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelFentaniaServicesModel, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Root");
            }
        }
        
        #endregion

        #region IModelNode.AddNode{NodeType}()
        /// <summary>
        /// A single typed field cannot cover every NodeType, so this method asks the
        /// StubDelegateMap for a Func&lt;NodeType&gt; matching the requested type argument. A
        /// delegate registered for a different NodeType is not chosen, and the call then falls
        /// through to InstanceBehavior.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "T", Justification = "Required for test isolation.")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "T", Justification = "Required for test isolation.")]
        NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>()
        {
            var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // The delegate for the observer is built by casting this to IModelNode. That binds
                // the explicit generic interface method for the current NodeType rather than any
                // public member of the class.
                var ___value = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).AddNode<NodeType>);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), ___value);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> shim;
            // TryGetValue returns false when no delegate of the needed type was registered through
            // AddNodeOf1, which leaves the call to InstanceBehavior.
            if (this.___addNodeOf1s.TryGetValue(out shim))
            {
                return shim();
            }
            // Both AddNode overloads pass the same member name to InstanceBehavior, so that string
            // alone does not tell them apart.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelFentaniaServicesModel, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }
        #endregion

        #region IModelNode.AddNode(String)
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "T", Justification = "Required for test isolation.")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "T", Justification = "Required for test isolation.")]
        NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>(string id)
        {
            // The id passed to Enter is the same value that is then handed to the registered
            // Func<string, NodeType>, so the observer and the shim see identical arguments.
            var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var ___value = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).AddNode<NodeType>);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), ___value, id);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> shim;
            // Only delegates registered through AddNodeOf1String are searched here. A matching
            // Func<NodeType> from the parameterless registration is ignored.
            if (this.___addNodeOf1Strings.TryGetValue(out shim))
            {
                return shim(id);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelFentaniaServicesModel, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }
        #endregion

        #region IModelNode.ClearValue(String)
        /// <summary>
        /// Void members return right after the shim runs, so InstanceBehavior.VoidResult is reached
        /// only when ClearValueString is null. Clearing does not affect HasValueString or any
        /// GetValue registration.
        /// </summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.ClearValue(string name)
        {
            var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var ___value = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>(((global::DevExpress.ExpressApp.Model.IModelNode)this).ClearValue);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), ___value, name);
            }
            // The local copy guards the null check against the field being reassigned before the
            // delegate is invoked.
            var shim = this.ClearValueString;
            if (shim != null)
            {
                shim(name);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelFentaniaServicesModel>(this, "DevExpress.ExpressApp.Model.IModelNode.ClearValue");
        }
        #endregion

        #region IModelNode.GetNode(String)
        /// <summary>
        /// GetNodeString is separate from GetNodeInt32. Setting one leaves the other overload
        /// falling back to InstanceBehavior.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(string id)
        {
            var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var ___value = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetNode);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), ___value, id);
            }
            var shim = this.GetNodeString;
            if (shim != null)
            {
                return shim(id);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelFentaniaServicesModel, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }
        #endregion

        #region IModelNode.GetNode(Int32)
        /// <summary>
        /// The index overload reports the same GetNode member name to InstanceBehavior as the
        /// string overload does. The observer, however, receives an Int32 delegate together with
        /// the index.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(int index)
        {
            var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var ___value = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetNode);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), ___value, index);
            }
            var shim = this.GetNodeInt32;
            if (shim != null)
            {
                return shim(index);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelFentaniaServicesModel, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }
        #endregion

        #region IModelNode.GetValue[ValueType](String)
        /// <summary>
        /// The name goes to the observer first and then to the Func&lt;string, ValueType&gt;
        /// registered for this ValueType. No link to SetValue exists, so a value written there is
        /// not read back here unless the test's own delegates share it.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "T", Justification = "Required for test isolation.")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "T", Justification = "Required for test isolation.")]
        ValueType global::DevExpress.ExpressApp.Model.IModelNode.GetValue<ValueType>(string name)
        {
            var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var ___value = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetValue<ValueType>);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), ___value, name);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> shim;
            // A registration for a different ValueType does not match, and the call then falls
            // through to InstanceBehavior with the member name GetValue.
            if (this.___getValueOf1Strings.TryGetValue(out shim))
            {
                return shim(name);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelFentaniaServicesModel, ValueType>(this, "DevExpress.ExpressApp.Model.IModelNode.GetValue");
        }
        #endregion

        #region IModelNode.HasValue(String)
        /// <summary>
        /// HasValueString is independent of the GetValue and SetValue registrations. For example,
        /// it can report false for a name that a registered GetValue delegate still answers, so a
        /// test must keep the two consistent itself.
        /// </summary>
        bool global::DevExpress.ExpressApp.Model.IModelNode.HasValue(string name)
        {
            var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var ___value = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool>(((global::DevExpress.ExpressApp.Model.IModelNode)this).HasValue);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), ___value, name);
            }
            var shim = this.HasValueString;
            if (shim != null)
            {
                return shim(name);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelFentaniaServicesModel, bool>(this, "DevExpress.ExpressApp.Model.IModelNode.HasValue");
        }
        #endregion

        #region IModelNode.Remove()
        /// <summary>
        /// The public field Remove shares its name with this method. The explicit interface
        /// implementation avoids the clash, and this.Remove inside the body reads the field, not
        /// the method.
        /// </summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.Remove()
        {
            var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var ___value = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::DevExpress.ExpressApp.Model.IModelNode)this).Remove);
                // Casting to IModelNode selects the interface method for the observer's delegate;
                // on the class itself, the name Remove refers to the field.
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), ___value);
            }
            var shim = this.Remove;
            if (shim != null)
            {
                shim();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelFentaniaServicesModel>(this, "DevExpress.ExpressApp.Model.IModelNode.Remove");
        }
        #endregion

        #region IModelNode.SetValue[ValueType](String, ValueType)
        /// <summary>
        /// The name and value go to the observer first and then to the Action&lt;string,
        /// ValueType&gt; registered for this ValueType. Nothing is stored on the stub itself.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "T", Justification = "Required for test isolation.")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "T", Justification = "Required for test isolation.")]
        void global::DevExpress.ExpressApp.Model.IModelNode.SetValue<ValueType>(string name, ValueType value)
        {
            var observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var ___value = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).SetValue<ValueType>);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), ___value, name, value);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> shim;
            // With no Action registered for this ValueType, the write is passed to
            // InstanceBehavior.VoidResult instead, and the value is not kept anywhere.
            if (this.___setValueOf1StringM0s.TryGetValue(out shim))
            {
                shim(name, value);
                // Returning here keeps VoidResult from also running after a registered delegate
                // has already handled the write.
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelFentaniaServicesModel>(this, "DevExpress.ExpressApp.Model.IModelNode.SetValue");
        }
        #endregion

        #endregion
    }
}
