/*
 * Provides a test double for IModelAggregatedActions that a test configures by assigning its
 * public delegate fields, or by registering generic delegates through the Of1 methods, and that
 * its interface members then consult when called. Most explicit interface members follow one path:
 * notify the instance observer if one is attached, run the matching delegate if one is set, and
 * otherwise fall back to the instance behavior inherited from StubBase. The obsolete IModelList
 * overloads skip the observer and the delegate and go straight to the behavior. Generic members
 * (AddNode, GetNodes, GetValue, SetValue) keep their delegates in StubDelegateMap fields, so one
 * field can serve several type arguments. The Index property can bind itself to a value holder
 * supplied by the behavior, so its reads and writes share one stored value.
 */
namespace Fentania.Model.Fakes
{
    using DevExpress.ExpressApp.Model;
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    
    
    /// <summary>Stub type of Fentania.Model.IModelAggregatedActions for Microsoft Fakes.</summary>
    [System.Diagnostics.DebuggerDisplayAttribute("Stub of IModelAggregatedActions")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(Fentania.Model.IModelAggregatedActions))]
    public class StubIModelAggregatedActions : Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<Fentania.Model.IModelAggregatedActions>, Fentania.Model.IModelAggregatedActions, DevExpress.ExpressApp.Model.IModelNode, DevExpress.ExpressApp.Model.IModelList<Fentania.Model.IModelAggregatedAction>, System.Collections.Generic.IList<Fentania.Model.IModelAggregatedAction>, System.Collections.Generic.ICollection<Fentania.Model.IModelAggregatedAction>, System.Collections.Generic.IEnumerable<Fentania.Model.IModelAggregatedAction>, System.Collections.IEnumerable {
        
        /// <summary>Initializes a new instance of the stub.</summary>
        public StubIModelAggregatedActions() {
        }
        
        /// <summary>The list of stub implementations of IModelNode.AddNode method(s).</summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1s;

        /// <summary>Adds the stub of the IModelNode.AddNode method call with specified arguments.</summary>
        /// <param name="stub">The stub to add.</param>
        public void AddNodeOf1<NodeType>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> stub) {
            // Each call adds one delegate for a single NodeType and writes the combined map back
            // to the field, so a Func<X> registered in one call and a Func<Y> in a second call
            // both stay available. Without the write-back, earlier registrations would be lost.
            // The parameterless explicit AddNode<NodeType>() reads this field. The overload taking
            // an id reads the separate map filled by AddNodeOf1String, so registering here does
            // not answer AddNode<T>(id) calls.
            this.___addNodeOf1s = Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___addNodeOf1s, stub);
        }
        
        /// <summary>The list of stub implementations of IModelNode.AddNode method(s).</summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1Strings;

        /// <summary>Adds the stub of the IModelNode.AddNode(System.String) method call with specified arguments.</summary>
        /// <param name="stub">The stub to add.</param>
        public void AddNodeOf1String<NodeType>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> stub) {
            // Fills the map that AddNode<NodeType>(string id) reads, and the id reaches the
            // registered delegate unchanged. This map is separate from the parameterless
            // overload's map because the delegate shapes differ: Func<string, NodeType> here,
            // Func<NodeType> there. Assigning Concat's result back to the field is what keeps
            // earlier registrations.
            this.___addNodeOf1Strings = Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___addNodeOf1Strings, stub);
        }
        
        /// <summary>Sets the stub of IModelNode.Application()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelApplication> ApplicationGet;
        
        /// <summary>Sets the stub of IModelAggregatedActions.GetAggregatedAction(DevExpress.ExpressApp.Model.IModelAction action)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelAction, IModelAggregatedAction> GetAggregatedActionIModelAction;
        
        /// <summary>Sets the stub of ICollection&lt;IModelAggregatedAction&gt;.Add(IModelAggregatedAction item)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<IModelAggregatedAction> AddIModelAggregatedAction;
        
        /// <summary>Sets the stub of ICollection&lt;IModelAggregatedAction&gt;.Clear()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Clear;
        
        /// <summary>Sets the stub of IModelList.ClearNodes()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ClearNodes;
        
        /// <summary>Sets the stub of IModelNode.ClearValue(string name)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ClearValueString;
        
        /// <summary>Sets the stub of ICollection&lt;IModelAggregatedAction&gt;.Contains(IModelAggregatedAction item)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IModelAggregatedAction, bool> ContainsIModelAggregatedAction;
        
        /// <summary>Sets the stub of ICollection&lt;IModelAggregatedAction&gt;.CopyTo(IModelAggregatedAction[] array, int arrayIndex)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<IModelAggregatedAction[], int> CopyToIModelAggregatedActionArrayInt32;
        
        /// <summary>Sets the stub of ICollection&lt;IModelAggregatedAction&gt;.Count.Get()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> CountGet;
        
        /// <summary>Sets the stub of IEnumerable&lt;IModelAggregatedAction&gt;.GetEnumerator()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.IEnumerator<IModelAggregatedAction>> GetEnumerator;
        
        /// <summary>Sets the stub of IEnumerable.GetEnumerator()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.IEnumerator> GetEnumerator01;
        
        /// <summary>The list of stub implementations of IModelList.GetNodes method(s).</summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___getNodesOf1s;

        /// <summary>Adds the stub of the IModelList.GetNodes method call with specified arguments.</summary>
        /// <param name="stub">The stub to add.</param>
        public void GetNodesOf1<SpecificNodeType>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.IEnumerable<SpecificNodeType>> stub) where SpecificNodeType : IModelAggregatedAction {
            // The where clause only accepts element types assignable to IModelAggregatedAction.
            // The explicit GetNodes<SpecificNodeType>() searches this map on every call. If
            // nothing fits the requested type, that call falls through to the instance behavior.
            this.___getNodesOf1s = Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___getNodesOf1s, stub);
        }
        
        /// <summary>Sets the stub of IModelNode.GetNode(System.String id)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, DevExpress.ExpressApp.Model.IModelNode> GetNodeString;
        
        /// <summary>Sets the stub of IModelNode.GetNode(System.Int32 index)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, DevExpress.ExpressApp.Model.IModelNode> GetNodeInt32;
        
        /// <summary>Attaches a backing field to the IModelNode.Index property.</summary>
        public void AttachBackingFieldToIndex() {
            // This runs at the start of both Index accessors, so the first get or the first set
            // may wire up the backing store. The behavior fetched here decides whether a stored
            // value is offered at all.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            // This local receives the initial Index value only when the behavior's TryGetValue
            // succeeds. Otherwise it is left unused.
            System.Nullable<int> backingField;
            // Attachment happens only while neither Index delegate is assigned. A test that set
            // IndexGet or IndexSetNullableOfInt32 itself keeps full control of the property. After
            // a successful attachment both fields are non-null, so later calls from the accessors
            // skip this block and the holder is never replaced.
            if ((this.IndexSetNullableOfInt32 == null) 
                        && (this.IndexGet == null)) {
                // If the behavior has no stored value for this stub, nothing is attached. Both
                // Index accessors then fall through to the behavior's Result for get_Index and
                // VoidResult for set_Index.
                if (behavior.TryGetValue(this, out backingField)) {
                    // The holder starts with the value the behavior returned. For example, a seed
                    // of 3 makes the first read of Index yield 3.
                    Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.Nullable<int>> stubValue = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.Nullable<int>>(backingField);
                    // The getter and the setter come from the same holder, so they share one
                    // stored value. After Index = 5, a later read returns 5 rather than the seed.
                    this.IndexGet = stubValue.GetGetter();
                    // Assigning the setter completes the pair. From here on,
                    // IndexSetNullableOfInt32 and IndexGet are both non-null, which is what turns
                    // later calls into no-ops.
                    this.IndexSetNullableOfInt32 = stubValue.GetSetter();
                }
            }
        }
        
        /// <summary>Sets the stub of IModelNode.Index.Get()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>> IndexGet;
        
        /// <summary>Sets the stub of IModelNode.Index.Set(Nullable&lt;int&gt; value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>> IndexSetNullableOfInt32;
        
        /// <summary>Sets the stub of ICollection&lt;IModelAggregatedAction&gt;.IsReadOnly.Get()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsReadOnlyGet;
        
        /// <summary>Sets the stub of IList&lt;IModelAggregatedAction&gt;.IndexOf(IModelAggregatedAction item)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IModelAggregatedAction, int> IndexOfIModelAggregatedAction;
        
        /// <summary>Sets the stub of IList&lt;IModelAggregatedAction&gt;.Insert(Int32 index, IModelAggregatedAction item)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, IModelAggregatedAction> InsertInt32IModelAggregatedAction;
        
        /// <summary>Sets the stub of IList&lt;IModelAggregatedAction&gt;.Item[Index Parameters].Get()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, IModelAggregatedAction> ItemGetInt32;
        
        /// <summary>Sets the stub of IModelList.Item[Index Parameters].Get(String id)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, IModelAggregatedAction> ItemGetString;
        
        /// <summary>Sets the stub of IList&lt;IModelAggregatedAction&gt;.Item[Index Parameters].Set(Int32 index, IModelAggregatedAction value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, IModelAggregatedAction> ItemSetInt32IModelAggregatedAction;
        
        /// <summary>Sets the stub of IModelNode.NodeCount.Get()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> NodeCountGet;
        
        /// <summary>Sets the stub of IModelNode.Parent.Get()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode> ParentGet;
        
        /// <summary>Sets the stub of IModelNode.Remove()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Remove;
        
        /// <summary>Sets the stub of IList&lt;IModelAggregatedAction&gt;.RemoveAt(Int32 index)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> RemoveAtInt32;
        
        /// <summary>Sets the stub of ICollection&lt;IModelAggregatedAction&gt;.Remove(IModelAggregatedAction item)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IModelAggregatedAction, bool> RemoveIModelAggregatedAction;
        
        /// <summary>Sets the stub of IModelNode.Root.Get()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode> RootGet;
        
        /// <summary>The list of stub implementations of IModelNode.SetValue&lt;T&gt; method(s).</summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___setValueOf1StringM0s;

        /// <summary>Adds the stub of the IModelNode.SetValue&lt;T&gt; method call with specified arguments.</summary>
        /// <param name="stub">The stub to add.</param>
        public void SetValueOf1StringM0<ValueType>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> stub) {
            // Registers a SetValue handler for one ValueType. A call SetValue<int>(name, 7) looks
            // here for an Action<string, int>. Writing the combined map back keeps handlers
            // already registered for other types, such as string.
            this.___setValueOf1StringM0s = Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___setValueOf1StringM0s, stub);
        }
        
        /// <summary>The list of stub implementations of IModelNode.GetValue&lt;T&gt; method(s).</summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___getValueOf1Strings;

        /// <summary>Adds the stub of the IModelNode.GetValue&lt;T&gt; method call with specified arguments.</summary>
        /// <param name="stub">The stub to add.</param>
        public void GetValueOf1String<ValueType>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> stub) {
            // Registers a GetValue reader for one ValueType. The explicit
            // GetValue<ValueType>(name) searches this map with a Func<string, ValueType> of the
            // requested type. A reader registered for int therefore does not answer
            // GetValue<bool>.
            this.___getValueOf1Strings = Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___getValueOf1Strings, stub);
        }
        
        /// <summary>Sets the stub of IModelNode.HasValue(System.String name)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> HasValueString;
        
#pragma warning disable 67
        /// <summary>Sets the stub of IModelNode.Application()</summary>
        DevExpress.ExpressApp.Model.IModelApplication DevExpress.ExpressApp.Model.IModelNode.Application {
            // Reports the read to the observer first, then answers from ApplicationGet. Only when
            // no delegate is set does it ask the behavior for a result under the name
            // get_Application.
            get {
                // The observer is read again on every call. Attaching one between calls, or
                // removing it, changes whether later reads are recorded.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    // BindProperty builds a delegate that stands for this property's getter; the
                    // true argument selects the getter. The observer records that delegate as the
                    // member that was called.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelApplication> value = ( Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelApplication>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelApplication>), this, typeof(DevExpress.ExpressApp.Model.IModelNode), "Application", true, typeof(DevExpress.ExpressApp.Model.IModelApplication));
                    // Enter runs before the stub delegate, so the read is recorded even when
                    // ApplicationGet throws.
                    observer.Enter(typeof(DevExpress.ExpressApp.Model.IModelNode), value);
                }
                // Copying the field into a local before the null check means the delegate that is
                // tested is the same one that is invoked. This holds even if ApplicationGet is
                // reassigned between the two steps.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelApplication> func = this.ApplicationGet;
                if ((func != null)) {
                    // A configured delegate alone decides the result, and the behavior is not
                    // consulted.
                    return func();
                }
                // With no delegate, the StubBase instance behavior produces the value, keyed by
                // the accessor name get_Application. Whether that yields a default or throws
                // depends on the behavior the test installed.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelAggregatedActions, DevExpress.ExpressApp.Model.IModelApplication>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Application");
            }
        }
        
        /// <summary>Sets the stub of ICollection&lt;IModelAggregatedAction&gt;.Count.Get()</summary>
        int System.Collections.Generic.ICollection<Fentania.Model.IModelAggregatedAction>.Count {
            // Count is implemented explicitly, so it is reachable only through an
            // ICollection<IModelAggregatedAction> reference. Assigning CountGet is how a test
            // makes it answer.
            get {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    // The interface type passed to BindProperty is the closed
                    // ICollection<IModelAggregatedAction>. This ties the recorded getter to this
                    // Count and not to any other Count the stub might expose.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> value = ( Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(System.Collections.Generic.ICollection<IModelAggregatedAction>), "Count", true, typeof(int));
                    observer.Enter(typeof(System.Collections.Generic.ICollection<Fentania.Model.IModelAggregatedAction>), value);
                }
                // CountGet is independent of NodeCountGet. A test that sets only one of them sees
                // Count and NodeCount answered from different sources.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> func = this.CountGet;
                if ((func != null)) {
                    return func();
                }
                // With no CountGet, the behavior decides. The member name carries the generic
                // arity marker `1, written the same way as in the runtime type name.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelAggregatedActions, int>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelAggregatedAction>.get_Count");
            }
        }
        
        /// <summary>Sets the stub of IModelList.Add(IModelAggregatedAction item)</summary>
        [System.ObsoleteAttribute()]
        void DevExpress.ExpressApp.Model.IModelList<IModelAggregatedAction>.Add(IModelAggregatedAction item) {
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelAggregatedActions>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelAggregatedAction>.Add");
        }
        
        /// <summary>Sets the stub of IModelList.Clear()</summary>
        [System.ObsoleteAttribute()]
        void DevExpress.ExpressApp.Model.IModelList<IModelAggregatedAction>.Clear() {
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelAggregatedActions>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelAggregatedAction>.Clear");
        }
        
        /// <summary>Sets the stub of IModelList.ClearNodes()</summary>
        void DevExpress.ExpressApp.Model.IModelList<IModelAggregatedAction>.ClearNodes() {
            // ClearNodes follows the common order: observer, then delegate, then behavior.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                // For a method, the observer receives a delegate made from the interface method
                // itself, not a BindProperty result. The cast to
                // IModelList<IModelAggregatedAction> is required because the implementation is
                // explicit.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((DevExpress.ExpressApp.Model.IModelList<IModelAggregatedAction>)(this)).ClearNodes);
                observer.Enter(typeof(DevExpress.ExpressApp.Model.IModelList<Fentania.Model.IModelAggregatedAction>), value);
            }
            // this.ClearNodes here refers to the public Action field, not to this method. The
            // method is an explicit interface member and is not a member name on the class.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action action = this.ClearNodes;
            if ((action != null)) {
                // Once the delegate has run, the method returns at once, so the behavior's
                // VoidResult is skipped.
                action();
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelAggregatedActions>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelAggregatedAction>.ClearNodes");
        }
        
        /// <summary>Sets the stub of IModelList.GetNodes()</summary>
        System.Collections.Generic.IEnumerable<SpecificNodeType> DevExpress.ExpressApp.Model.IModelList<IModelAggregatedAction>.GetNodes<SpecificNodeType>() {
            // The observer, the map lookup and the fallback all run again for each type argument
            // the caller supplies.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                // The delegate passed to the observer is built for the current SpecificNodeType.
                // GetNodes<X> and GetNodes<Y> are therefore recorded as different targets.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.IEnumerable<SpecificNodeType>> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.IEnumerable<SpecificNodeType>>(((DevExpress.ExpressApp.Model.IModelList<IModelAggregatedAction>)(this)).GetNodes<SpecificNodeType>);
                observer.Enter(typeof(DevExpress.ExpressApp.Model.IModelList<Fentania.Model.IModelAggregatedAction>), value);
            }
            // This local is typed for the current SpecificNodeType, and TryGetValue fills it only
            // from a registration that fits that delegate type.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.IEnumerable<SpecificNodeType>> func;
            // When the map holds no delegate usable as this Func type, TryGetValue returns false
            // and the behavior is asked instead.
            if (this.___getNodesOf1s.TryGetValue(out func)) {
                return func();
            }
            // The fallback name GetNodes does not include the type argument. The behavior sees the
            // same member name for every SpecificNodeType.
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelAggregatedActions, System.Collections.Generic.IEnumerable<SpecificNodeType>>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelAggregatedAction>.GetNodes");
        }
        
        /// <summary>Sets the stub of IModelList.Insert(Int32 index, IModelAggregatedAction item)</summary>
        [System.ObsoleteAttribute()]
        void DevExpress.ExpressApp.Model.IModelList<IModelAggregatedAction>.Insert(int index, IModelAggregatedAction item) {
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelAggregatedActions>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelAggregatedAction>.Insert");
        }
        
        /// <summary>Sets the stub of IModelList.Remove(IModelAggregatedAction item)</summary>
        [System.ObsoleteAttribute()]
        bool DevExpress.ExpressApp.Model.IModelList<IModelAggregatedAction>.Remove(IModelAggregatedAction item) {
            // This obsolete IModelList overload has no delegate field and does not notify the
            // observer. Its bool comes only from the behavior under the IModelList`1 Remove name.
            // Assigning RemoveIModelAggregatedAction therefore does not change calls bound to this
            // member.
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelAggregatedActions, bool>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelAggregatedAction>.Remove");
        }
        
        /// <summary>Sets the stub of IModelList.RemoveAt(Int32 index)</summary>
        [System.ObsoleteAttribute()]
        void DevExpress.ExpressApp.Model.IModelList<IModelAggregatedAction>.RemoveAt(int index) {
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelAggregatedActions>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelAggregatedAction>.RemoveAt");
        }
        
        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelNode.AddNode&lt;NodeType&gt;()</summary>
        NodeType DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>() {
            // The parameterless AddNode follows the observer, map and behavior order, using the
            // map that AddNodeOf1 fills.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                // The method group is resolved through the cast to IModelNode, which picks this
                // explicit parameterless overload for the observer's delegate.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType>(((DevExpress.ExpressApp.Model.IModelNode)(this)).AddNode<NodeType>);
                observer.Enter(typeof(DevExpress.ExpressApp.Model.IModelNode), value);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> func;
            // Searches the map filled by AddNodeOf1. If no registration fits Func<NodeType>, the
            // behavior supplies the node.
            if (this.___addNodeOf1s.TryGetValue(out func)) {
                return func();
            }
            // The key AddNode is shared with the overload taking an id, so both overloads fall
            // back under the same member name.
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelAggregatedActions, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }
        
        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelNode.AddNode&lt;NodeType&gt;(String id)</summary>
        NodeType DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>(string id) {
            // Same flow as the parameterless overload, but with the id carried through to the
            // observer and the delegate.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                // Because the target delegate type is Func<string, NodeType>, the method group
                // AddNode<NodeType> resolves to the overload taking a string.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType>(((DevExpress.ExpressApp.Model.IModelNode)(this)).AddNode<NodeType>);
                // The id follows the delegate in the Enter call, so the observer records the
                // argument along with the target.
                observer.Enter(typeof(DevExpress.ExpressApp.Model.IModelNode), value, id);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> func;
            // This reads the map filled by AddNodeOf1String, not the map used by the parameterless
            // overload.
            if (this.___addNodeOf1Strings.TryGetValue(out func)) {
                // The id is forwarded unchanged, null or empty included. No check happens here.
                return func(id);
            }
            // Reached only when no registration fits this NodeType.
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelAggregatedActions, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }
        
        /// <summary>Sets the stub of IModelNode.ClearValue(string name)</summary>
        void DevExpress.ExpressApp.Model.IModelNode.ClearValue(string name) {
            // ClearValue records the name, then hands it to ClearValueString or, without that
            // delegate, to the behavior's VoidResult.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>(((DevExpress.ExpressApp.Model.IModelNode)(this)).ClearValue);
                // The name is recorded together with the bound method, so an observer can see
                // which value was cleared.
                observer.Enter(typeof(DevExpress.ExpressApp.Model.IModelNode), value, name);
            }
            // The field carries a String suffix for the parameter type and is independent of
            // SetValue and HasValue. Clearing a value here does not change what those members
            // report.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> action = this.ClearValueString;
            if ((action != null)) {
                action(name);
                // This return keeps the behavior's VoidResult from running after a configured
                // delegate.
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelAggregatedActions>(this, "DevExpress.ExpressApp.Model.IModelNode.ClearValue");
        }
        
        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelNode.GetNode(String id)</summary>
        DevExpress.ExpressApp.Model.IModelNode DevExpress.ExpressApp.Model.IModelNode.GetNode(string id) {
            // Looks up a child by id. The result is whatever GetNodeString or the behavior
            // produces.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                // Because the target delegate takes a string, the method group GetNode resolves to
                // this overload. The int overload below does the same with an int-typed delegate.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, DevExpress.ExpressApp.Model.IModelNode> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, DevExpress.ExpressApp.Model.IModelNode>(((DevExpress.ExpressApp.Model.IModelNode)(this)).GetNode);
                observer.Enter(typeof(DevExpress.ExpressApp.Model.IModelNode), value, id);
            }
            // GetNodeString and GetNodeInt32 are separate fields. Stubbing lookups by id does not
            // answer lookups by index, and stubbing by index does not answer lookups by id.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, DevExpress.ExpressApp.Model.IModelNode> func = this.GetNodeString;
            if ((func != null)) {
                return func(id);
            }
            // Both GetNode overloads fall back under the same name, GetNode, so the behavior
            // cannot tell them apart by that name.
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelAggregatedActions, DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }
        
        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelNode.GetNode(Int32 index)</summary>
        DevExpress.ExpressApp.Model.IModelNode DevExpress.ExpressApp.Model.IModelNode.GetNode(int index) {
            // Looks up a child by position through GetNodeInt32 or the behavior.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, DevExpress.ExpressApp.Model.IModelNode> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, DevExpress.ExpressApp.Model.IModelNode>(((DevExpress.ExpressApp.Model.IModelNode)(this)).GetNode);
                // The index is boxed into the Enter arguments, so the observer sees the exact
                // position requested.
                observer.Enter(typeof(DevExpress.ExpressApp.Model.IModelNode), value, index);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, DevExpress.ExpressApp.Model.IModelNode> func = this.GetNodeInt32;
            if ((func != null)) {
                // The index is passed as it is. Negative or out-of-range values reach the
                // delegate, since no bounds are checked here.
                return func(index);
            }
            // This overload uses the same fallback name as the id overload.
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelAggregatedActions, DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }
        
        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelNode.GetValue&lt;ValueType&gt;(String name)</summary>
        ValueType DevExpress.ExpressApp.Model.IModelNode.GetValue<ValueType>(string name) {
            // GetValue is generic, so its delegate comes from the GetValueOf1String map, not from
            // a single field.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                // The observer's delegate is built for the current ValueType, so GetValue<int> and
                // GetValue<string> are recorded as different targets.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType>(((DevExpress.ExpressApp.Model.IModelNode)(this)).GetValue<ValueType>);
                observer.Enter(typeof(DevExpress.ExpressApp.Model.IModelNode), value, name);
            }
            // This local is typed Func<string, ValueType> for this call, which is what restricts
            // the lookup to readers registered for that type.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> func;
            // For example, GetValue<bool>("Caption") with only a Func<string, int> registered
            // finds nothing here and goes to the behavior.
            if (this.___getValueOf1Strings.TryGetValue(out func)) {
                return func(name);
            }
            // The behavior produces a ValueType for the name GetValue. Which value or exception
            // results depends on the installed behavior.
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelAggregatedActions, ValueType>(this, "DevExpress.ExpressApp.Model.IModelNode.GetValue");
        }
        
        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelNode.HasValue(String name)</summary>
        bool DevExpress.ExpressApp.Model.IModelNode.HasValue(string name) {
            // HasValue reports whether a named value exists, answered by HasValueString or the
            // behavior.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool>(((DevExpress.ExpressApp.Model.IModelNode)(this)).HasValue);
                observer.Enter(typeof(DevExpress.ExpressApp.Model.IModelNode), value, name);
            }
            // HasValueString is consulted independently of the GetValue map. A test can report
            // HasValue true for a name whose GetValue is still unstubbed, or the reverse.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> func = this.HasValueString;
            if ((func != null)) {
                return func(name);
            }
            // Without a delegate the bool comes from the behavior under the name HasValue.
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelAggregatedActions, bool>(this, "DevExpress.ExpressApp.Model.IModelNode.HasValue");
        }
        
        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelNode.Remove()</summary>
        void DevExpress.ExpressApp.Model.IModelNode.Remove() {
            // Removing this node from its parent is represented only by the Remove delegate or the
            // behavior. The stub keeps no parent state to update.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((DevExpress.ExpressApp.Model.IModelNode)(this)).Remove);
                observer.Enter(typeof(DevExpress.ExpressApp.Model.IModelNode), value);
            }
            // this.Remove is the public Action field. The IModelNode.Remove method is explicit,
            // and ICollection Remove(item) uses the separate RemoveIModelAggregatedAction field.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action action = this.Remove;
            if ((action != null)) {
                action();
                // Returning here skips the behavior's VoidResult once the delegate has run.
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelAggregatedActions>(this, "DevExpress.ExpressApp.Model.IModelNode.Remove");
        }
        
        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelNode.SetValue&lt;ValueType&gt;(String name, ValueType value)</summary>
        void DevExpress.ExpressApp.Model.IModelNode.SetValue<ValueType>(string name, ValueType value) {
            // SetValue is generic, so its handler comes from the map filled by
            // SetValueOf1StringM0.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                // Here value already names the method's argument, so the observer delegate sits in
                // a local called stub.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> stub = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType>(((DevExpress.ExpressApp.Model.IModelNode)(this)).SetValue<ValueType>);
                // Both the name and the value reach the observer, in that order, after the bound
                // method.
                observer.Enter(typeof(DevExpress.ExpressApp.Model.IModelNode), stub, name, value);
            }
            // This local is typed Action<string, ValueType> for this call, so only a handler
            // registered for the same value type can fill it.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> action;
            if (this.___setValueOf1StringM0s.TryGetValue(out action)) {
                // The value is handed over unchanged; the stub itself stores nothing, so GetValue
                // does not see it unless the test links the two delegates.
                action(name, value);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelAggregatedActions>(this, "DevExpress.ExpressApp.Model.IModelNode.SetValue");
        }
        
        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelNode.Index.Get()</summary>
        System.Nullable<int> DevExpress.ExpressApp.Model.IModelNode.Index {
            // Reads of Index first try to attach a backing store, then follow the observer,
            // delegate and behavior order.
            get {
                // This runs before the observer and delegate checks, so a backing store offered by
                // the behavior is in place before IndexGet is read. The very first read can
                // therefore already return the seeded value.
                this.AttachBackingFieldToIndex();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    // BindProperty with true binds the getter; the setter below passes false for
                    // the same property.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>> value = ( Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>>), this, typeof(DevExpress.ExpressApp.Model.IModelNode), "Index", true, typeof(System.Nullable<int>));
                    observer.Enter(typeof(DevExpress.ExpressApp.Model.IModelNode), value);
                }
                // After attachment, IndexGet is the holder's getter, so reads return the stored
                // value instead of reaching Result.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>> func = this.IndexGet;
                if ((func != null)) {
                    return func();
                }
                // Reached only when the test set no IndexGet and the behavior offered no backing
                // value.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelAggregatedActions, System.Nullable<int>>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Index");
            }
            // Writes follow the same order as reads, with the new value passed to the observer and
            // to the setter delegate.
            set {
                // Attaching in the setter too means a write made before any read still lands in
                // the holder. For example, Index = 2 followed by a read returns 2.
                this.AttachBackingFieldToIndex();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer2 = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer2 != null)) {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>> value2 = ( Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>>), this, typeof(DevExpress.ExpressApp.Model.IModelNode), "Index", false, typeof(System.Nullable<int>));
                    // The observer receives the new value, which may be null since Index is int?.
                    observer2.Enter(typeof(DevExpress.ExpressApp.Model.IModelNode), value2, value);
                }
                // If the test assigned only IndexGet, this is null. No holder was attached, so the
                // write goes to the behavior's VoidResult.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>> action3 = this.IndexSetNullableOfInt32;
                if ((action3 != null)) {
                    // With a holder attached, this call stores the value that IndexGet will return
                    // next.
                    action3(value);
                    return;
                }
                ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelAggregatedActions>(this, "DevExpress.ExpressApp.Model.IModelNode.set_Index");
            }
        }
        
        /// <summary>Sets the stub of ICollection&lt;IModelAggregatedAction&gt;.IsReadOnly.Get()</summary>
        bool System.Collections.Generic.ICollection<Fentania.Model.IModelAggregatedAction>.IsReadOnly {
            // IsReadOnly is reachable only through ICollection<IModelAggregatedAction>, and it is
            // answered by IsReadOnlyGet or the behavior.
            get {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> value = ( Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(System.Collections.Generic.ICollection<IModelAggregatedAction>), "IsReadOnly", true, typeof(bool));
                    observer.Enter(typeof(System.Collections.Generic.ICollection<Fentania.Model.IModelAggregatedAction>), value);
                }
                // Without IsReadOnlyGet the answer comes from the behavior. Code under test that
                // checks IsReadOnly before Add therefore sees whatever the behavior gives.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> func = this.IsReadOnlyGet;
                if ((func != null)) {
                    return func();
                }
                // The fallback name is the getter get_IsReadOnly, qualified with the closed
                // ICollection`1 type.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelAggregatedActions, bool>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelAggregatedAction>.get_IsReadOnly");
            }
        }
        
        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelList&lt;global::Fentania.Model.IModelAggregatedAction&gt;.Item[].Get(String id)</summary>
        Fentania.Model.IModelAggregatedAction DevExpress.ExpressApp.Model.IModelList<IModelAggregatedAction>.this[string id] {
            // The string indexer of IModelList finds an element by id through ItemGetString or the
            // behavior. Only a getter is implemented for this key.
            get {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    // BindIndexer differs from BindProperty by also taking the index parameter
                    // type, string here. That is what separates this indexer from the int indexer,
                    // although both are named Item.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, Fentania.Model.IModelAggregatedAction> value = ( Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, Fentania.Model.IModelAggregatedAction>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindIndexer(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, Fentania.Model.IModelAggregatedAction>), this, typeof(DevExpress.ExpressApp.Model.IModelList<IModelAggregatedAction>), "Item", true, typeof(IModelAggregatedAction), typeof(string));
                    observer.Enter(typeof(DevExpress.ExpressApp.Model.IModelList<Fentania.Model.IModelAggregatedAction>), value, id);
                }
                // ItemGetString serves lookups by id, while the IList int indexer uses
                // ItemGetInt32. Stubbing one leaves the other on the behavior.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, Fentania.Model.IModelAggregatedAction> func = this.ItemGetString;
                if ((func != null)) {
                    return func(id);
                }
                // The fallback name get_Item is qualified with IModelList`1, which keeps it
                // distinct from the IList int indexer's fallback.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelAggregatedActions, Fentania.Model.IModelAggregatedAction>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelAggregatedAction>.get_Item");
            }
        }
        
        /// <summary>Sets the stub of System.Collections.Generic.IList&lt;global::Fentania.Model.IModelAggregatedAction&gt;.Item[].Get(Int32 index)</summary>
        Fentania.Model.IModelAggregatedAction System.Collections.Generic.IList<Fentania.Model.IModelAggregatedAction>.this[int index] {
            // The IList int indexer has both a getter and a setter, each with its own delegate
            // field.
            get {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    // The final typeof(int) gives the index parameter type, matching this indexer
                    // to its int key.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, Fentania.Model.IModelAggregatedAction> value = ( Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, Fentania.Model.IModelAggregatedAction>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindIndexer(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, Fentania.Model.IModelAggregatedAction>), this, typeof(System.Collections.Generic.IList<IModelAggregatedAction>), "Item", true, typeof(IModelAggregatedAction), typeof(int));
                    observer.Enter(typeof(System.Collections.Generic.IList<Fentania.Model.IModelAggregatedAction>), value, index);
                }
                // ItemGetInt32 is independent of GetNodeInt32, so list indexing and
                // IModelNode.GetNode(int) can return different things.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, Fentania.Model.IModelAggregatedAction> func = this.ItemGetInt32;
                if ((func != null)) {
                    return func(index);
                }
                // Reached when no ItemGetInt32 is set; the behavior answers under the IList`1
                // get_Item name.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelAggregatedActions, Fentania.Model.IModelAggregatedAction>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelAggregatedAction>.get_Item");
            }
            // Writes by position go to ItemSetInt32IModelAggregatedAction or, without it, to the
            // behavior.
            set {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer2 = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer2 != null)) {
                    // false selects the setter, so the observer records set_Item and not get_Item.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, Fentania.Model.IModelAggregatedAction> value2 = ( Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, Fentania.Model.IModelAggregatedAction>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindIndexer(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, Fentania.Model.IModelAggregatedAction>), this, typeof(System.Collections.Generic.IList<IModelAggregatedAction>), "Item", false, typeof(IModelAggregatedAction), typeof(int));
                    // Both the index and the new element are passed, in that order, after the
                    // bound setter.
                    observer2.Enter(typeof(System.Collections.Generic.IList<Fentania.Model.IModelAggregatedAction>), value2, index, value);
                }
                // Writes do not feed ItemGetInt32. A test that wants reads to reflect writes must
                // connect the two delegates itself.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, Fentania.Model.IModelAggregatedAction> action4 = this.ItemSetInt32IModelAggregatedAction;
                if ((action4 != null)) {
                    action4(index, value);
                    return;
                }
                ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelAggregatedActions>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelAggregatedAction>.set_Item");
            }
        }
        
        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelNode.NodeCount.Get()</summary>
        int DevExpress.ExpressApp.Model.IModelNode.NodeCount {
            // NodeCount is answered by NodeCountGet or by the behavior under get_NodeCount.
            get {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> value = ( Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(DevExpress.ExpressApp.Model.IModelNode), "NodeCount", true, typeof(int));
                    observer.Enter(typeof(DevExpress.ExpressApp.Model.IModelNode), value);
                }
                // Returns whatever NodeCountGet gives, with no check against what the enumerator
                // or indexer delegates would produce.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> func = this.NodeCountGet;
                if ((func != null)) {
                    return func();
                }
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelAggregatedActions, int>(this, "DevExpress.ExpressApp.Model.IModelNode.get_NodeCount");
            }
        }
        
        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelNode.Parent.Get()</summary>
        DevExpress.ExpressApp.Model.IModelNode DevExpress.ExpressApp.Model.IModelNode.Parent {
            // Parent is answered by ParentGet or by the behavior under get_Parent.
            get {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode> value = ( Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode>), this, typeof(DevExpress.ExpressApp.Model.IModelNode), "Parent", true, typeof(DevExpress.ExpressApp.Model.IModelNode));
                    observer.Enter(typeof(DevExpress.ExpressApp.Model.IModelNode), value);
                }
                // ParentGet and RootGet are independent, so a stub can report a Root that is not
                // reachable through Parent.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode> func = this.ParentGet;
                if ((func != null)) {
                    return func();
                }
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelAggregatedActions, DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Parent");
            }
        }
        
        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelNode.Root.Get()</summary>
        DevExpress.ExpressApp.Model.IModelNode DevExpress.ExpressApp.Model.IModelNode.Root {
            // Root follows the same property-getter path as Parent, under get_Root.
            get {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode> value = ( Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode>), this, typeof(DevExpress.ExpressApp.Model.IModelNode), "Root", true, typeof(DevExpress.ExpressApp.Model.IModelNode));
                    observer.Enter(typeof(DevExpress.ExpressApp.Model.IModelNode), value);
                }
                // RootGet may return this stub itself or any other node; nothing here checks that
                // the node is an ancestor.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode> func = this.RootGet;
                if ((func != null)) {
                    return func();
                }
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelAggregatedActions, DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Root");
            }
        }
        
        /// <summary>Sets the stub of ICollection&lt;IModelAggregatedAction&gt;.Add(IModelAggregatedAction item)</summary>
        void System.Collections.Generic.ICollection<Fentania.Model.IModelAggregatedAction>.Add(IModelAggregatedAction item) {
            // Add on ICollection records the item and then hands it to AddIModelAggregatedAction
            // or to the behavior.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<IModelAggregatedAction> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<IModelAggregatedAction>(((System.Collections.Generic.ICollection<Fentania.Model.IModelAggregatedAction>)(this)).Add);
                observer.Enter(typeof(System.Collections.Generic.ICollection<Fentania.Model.IModelAggregatedAction>), value, item);
            }
            // The stub stores no items. Count, Contains and the enumerator are unaffected by Add
            // unless their own delegates track what is added.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<IModelAggregatedAction> action = this.AddIModelAggregatedAction;
            if ((action != null)) {
                action(item);
                // Returning here keeps the behavior's VoidResult from running after a configured
                // delegate.
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelAggregatedActions>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelAggregatedAction>.Add");
        }
        
        /// <summary>Sets the stub of ICollection&lt;IModelAggregatedAction&gt;.Clear()</summary>
        void System.Collections.Generic.ICollection<Fentania.Model.IModelAggregatedAction>.Clear() {
            // Clear on ICollection is answered by the Clear field or the behavior; the obsolete
            // IModelList Clear goes to the behavior only.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((System.Collections.Generic.ICollection<Fentania.Model.IModelAggregatedAction>)(this)).Clear);
                observer.Enter(typeof(System.Collections.Generic.ICollection<Fentania.Model.IModelAggregatedAction>), value);
            }
            // this.Clear is the delegate field, not this method. ClearNodes has its own field, so
            // stubbing one leaves the other on the behavior.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action action = this.Clear;
            if ((action != null)) {
                action();
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelAggregatedActions>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelAggregatedAction>.Clear");
        }
        
        /// <summary>Sets the stub of ICollection&lt;IModelAggregatedAction&gt;.Contains(IModelAggregatedAction item)</summary>
        bool System.Collections.Generic.ICollection<Fentania.Model.IModelAggregatedAction>.Contains(IModelAggregatedAction item) {
            // Contains records the item and is answered by ContainsIModelAggregatedAction or by
            // the behavior.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IModelAggregatedAction, bool> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IModelAggregatedAction, bool>(((System.Collections.Generic.ICollection<Fentania.Model.IModelAggregatedAction>)(this)).Contains);
                observer.Enter(typeof(System.Collections.Generic.ICollection<Fentania.Model.IModelAggregatedAction>), value, item);
            }
            // Without this delegate, membership is whatever the behavior returns. Nothing here
            // compares against items passed to Add.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IModelAggregatedAction, bool> func = this.ContainsIModelAggregatedAction;
            if ((func != null)) {
                return func(item);
            }
            // The fallback name is qualified with the closed ICollection`1 type.
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelAggregatedActions, bool>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelAggregatedAction>.Contains");
        }
        
        /// <summary>Sets the stub of ICollection&lt;IModelAggregatedAction&gt;.CopyTo(IModelAggregatedAction[] array, Int32 arrayIndex)</summary>
        void System.Collections.Generic.ICollection<Fentania.Model.IModelAggregatedAction>.CopyTo(IModelAggregatedAction[] array, int arrayIndex) {
            // CopyTo passes both arguments through to the observer and to the delegate.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<IModelAggregatedAction[], int> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<IModelAggregatedAction[], int>(((System.Collections.Generic.ICollection<Fentania.Model.IModelAggregatedAction>)(this)).CopyTo);
                observer.Enter(typeof(System.Collections.Generic.ICollection<Fentania.Model.IModelAggregatedAction>), value, array, arrayIndex);
            }
            // The array and arrayIndex are forwarded without null or range checks, and filling the
            // array is left to the delegate.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<IModelAggregatedAction[], int> action = this.CopyToIModelAggregatedActionArrayInt32;
            if ((action != null)) {
                action(array, arrayIndex);
                // Returning here skips the behavior's VoidResult after the delegate has run.
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelAggregatedActions>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelAggregatedAction>.CopyTo");
        }
        
        /// <summary>Sets the stub of ICollection&lt;IModelAggregatedAction&gt;.Remove(IModelAggregatedAction item)</summary>
        bool System.Collections.Generic.ICollection<Fentania.Model.IModelAggregatedAction>.Remove(IModelAggregatedAction item) {
            // This ICollection Remove(item) has its own delegate, separate from IModelNode.Remove
            // and from the obsolete IModelList Remove.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IModelAggregatedAction, bool> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IModelAggregatedAction, bool>(((System.Collections.Generic.ICollection<Fentania.Model.IModelAggregatedAction>)(this)).Remove);
                observer.Enter(typeof(System.Collections.Generic.ICollection<Fentania.Model.IModelAggregatedAction>), value, item);
            }
            // The bool returned by RemoveIModelAggregatedAction is passed back as is. The stub
            // keeps no list from which to remove anything.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IModelAggregatedAction, bool> func = this.RemoveIModelAggregatedAction;
            if ((func != null)) {
                return func(item);
            }
            // Without the delegate, the behavior supplies the bool under the ICollection`1 Remove
            // name.
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelAggregatedActions, bool>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelAggregatedAction>.Remove");
        }
        
        /// <summary>Sets the stub of IEnumerable&lt;IModelAggregatedAction&gt;.GetEnumerator()</summary>
        System.Collections.Generic.IEnumerator<Fentania.Model.IModelAggregatedAction> System.Collections.Generic.IEnumerable<Fentania.Model.IModelAggregatedAction>.GetEnumerator() {
            // Typed enumeration of the collection goes through this method.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.IEnumerator<IModelAggregatedAction>> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.IEnumerator<IModelAggregatedAction>>(((System.Collections.Generic.IEnumerable<Fentania.Model.IModelAggregatedAction>)(this)).GetEnumerator);
                observer.Enter(typeof(System.Collections.Generic.IEnumerable<Fentania.Model.IModelAggregatedAction>), value);
            }
            // The GetEnumerator field serves the generic interface, and the non-generic
            // IEnumerable.GetEnumerator uses GetEnumerator01. A test that sets only one leaves the
            // other path on the behavior.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.IEnumerator<IModelAggregatedAction>> func = this.GetEnumerator;
            if ((func != null)) {
                return func();
            }
            // Reached when no GetEnumerator delegate is set; the behavior then produces the
            // IEnumerator<IModelAggregatedAction>.
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelAggregatedActions, System.Collections.Generic.IEnumerator<IModelAggregatedAction>>(this, "System.Collections.Generic.IEnumerable`1<Fentania.Model.IModelAggregatedAction>.GetEnumerator");
        }
        
        /// <summary>Sets the stub of IList&lt;IModelAggregatedAction&gt;.IndexOf(IModelAggregatedAction item)</summary>
        int System.Collections.Generic.IList<Fentania.Model.IModelAggregatedAction>.IndexOf(IModelAggregatedAction item) {
            // IndexOf records the item and is answered by IndexOfIModelAggregatedAction or by the
            // behavior.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IModelAggregatedAction, int> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IModelAggregatedAction, int>(((System.Collections.Generic.IList<Fentania.Model.IModelAggregatedAction>)(this)).IndexOf);
                observer.Enter(typeof(System.Collections.Generic.IList<Fentania.Model.IModelAggregatedAction>), value, item);
            }
            // The returned position is whatever the delegate gives, with no relation to
            // ItemGetInt32 unless the test builds one.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IModelAggregatedAction, int> func = this.IndexOfIModelAggregatedAction;
            if ((func != null)) {
                return func(item);
            }
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelAggregatedActions, int>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelAggregatedAction>.IndexOf");
        }
        
        /// <summary>Sets the stub of IList&lt;IModelAggregatedAction&gt;.Insert(Int32 index, IModelAggregatedAction item)</summary>
        void System.Collections.Generic.IList<Fentania.Model.IModelAggregatedAction>.Insert(int index, IModelAggregatedAction item) {
            // The IList Insert is stubbable, while the obsolete IModelList Insert goes straight to
            // the behavior.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, IModelAggregatedAction> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, IModelAggregatedAction>(((System.Collections.Generic.IList<Fentania.Model.IModelAggregatedAction>)(this)).Insert);
                observer.Enter(typeof(System.Collections.Generic.IList<Fentania.Model.IModelAggregatedAction>), value, index, item);
            }
            // The index and item are forwarded without bounds checks.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, IModelAggregatedAction> action = this.InsertInt32IModelAggregatedAction;
            if ((action != null)) {
                action(index, item);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelAggregatedActions>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelAggregatedAction>.Insert");
        }
        
        /// <summary>Sets the stub of IList&lt;IModelAggregatedAction&gt;.RemoveAt(Int32 index)</summary>
        void System.Collections.Generic.IList<Fentania.Model.IModelAggregatedAction>.RemoveAt(int index) {
            // The IList RemoveAt is stubbable, while the obsolete IModelList RemoveAt goes
            // straight to the behavior.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int>(((System.Collections.Generic.IList<Fentania.Model.IModelAggregatedAction>)(this)).RemoveAt);
                observer.Enter(typeof(System.Collections.Generic.IList<Fentania.Model.IModelAggregatedAction>), value, index);
            }
            // The index reaches the delegate unchecked, negative values included.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> action = this.RemoveAtInt32;
            if ((action != null)) {
                action(index);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelAggregatedActions>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelAggregatedAction>.RemoveAt");
        }
        
        /// <summary>Sets the stub of IEnumerable.GetEnumerator()</summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            // Reached by code that holds the stub as a non-generic IEnumerable.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.IEnumerator> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.IEnumerator>(((System.Collections.IEnumerable)(this)).GetEnumerator);
                observer.Enter(typeof(System.Collections.IEnumerable), value);
            }
            // GetEnumerator01 is separate from the generic GetEnumerator field, so both must be
            // set if code enumerates the stub both ways.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.IEnumerator> func = this.GetEnumerator01;
            if ((func != null)) {
                return func();
            }
            // Without GetEnumerator01 the behavior produces the non-generic enumerator under the
            // name IEnumerable.GetEnumerator.
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelAggregatedActions, System.Collections.IEnumerator>(this, "System.Collections.IEnumerable.GetEnumerator");
        }
        
        /// <summary>Sets the stub of IModelAggregatedActions.GetAggregatedAction(DevExpress.ExpressApp.Model.IModelAction action)</summary>
        Fentania.Model.IModelAggregatedAction Fentania.Model.IModelAggregatedActions.GetAggregatedAction(DevExpress.ExpressApp.Model.IModelAction action) {
            // This is the only member implemented here directly under
            // Fentania.Model.IModelAggregatedActions. It maps an IModelAction to its aggregated
            // entry through GetAggregatedActionIModelAction or the behavior.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                // The cast to IModelAggregatedActions picks the explicit implementation for the
                // observer's delegate.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelAction, Fentania.Model.IModelAggregatedAction> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelAction, Fentania.Model.IModelAggregatedAction>(((IModelAggregatedActions)(this)).GetAggregatedAction);
                // The IModelAction argument is recorded, so an observer can tell which action was
                // looked up.
                observer.Enter(typeof(Fentania.Model.IModelAggregatedActions), value, action);
            }
            // The parameter is named action, so the delegate is held in a local called func.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelAction, Fentania.Model.IModelAggregatedAction> func = this.GetAggregatedActionIModelAction;
            if ((func != null)) {
                // The IModelAction is passed to the delegate unchanged, null included, and its
                // result is returned as is.
                return func(action);
            }
            // Without a delegate, the behavior supplies the IModelAggregatedAction under the name
            // GetAggregatedAction.
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelAggregatedActions, Fentania.Model.IModelAggregatedAction>(this, "Fentania.Model.IModelAggregatedActions.GetAggregatedAction");
        }
#pragma warning restore 67
    }
}
