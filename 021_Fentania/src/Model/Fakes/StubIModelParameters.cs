/*
 * Stands in for a DevExpress IModelParameters node list in tests built on Microsoft Fakes, so a
 * test can decide what each IModelNode, IModelList, IList, ICollection and IEnumerable member
 * does. Every non-obsolete interface member takes the same path. It first reports the call to the
 * instance observer, when one is set. It then runs the matching public delegate field, or for
 * generic members a delegate of the matching closed type found in a private delegate map.
 * Otherwise it hands the call to the instance behavior under the member's full interface name.
 * Generic members are configured through the AddNodeOf1, AddNodeOf1String, GetNodesOf1,
 * GetValueOf1String and SetValueOf1StringM0 methods, and Index can gain a value-holder backing
 * store on first access.
 */
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using DevExpress.ExpressApp.Model;
using Microsoft.QualityTools.Testing.Fakes;

namespace Fentania.Model.Fakes
{
    /// <summary>
    /// The class keeps no collection of its own. Count, NodeCount, both indexers, enumeration,
    /// IndexOf and Contains each return only what their own delegate or the behavior supplies, so
    /// nothing keeps them consistent with one another. A test sets only the fields its code under
    /// test reaches. Every field left null makes that member fall through to InstanceBehavior,
    /// whose reaction depends on which behavior is installed on the stub.
    /// </summary>
    [DebuggerDisplay("Stub of IModelParameters"), DebuggerNonUserCode, StubClass(typeof(IModelParameters))]
    public class StubIModelParameters : StubBase<IModelParameters>, IModelParameters, IModelNode, IModelList<IModelParameter>, IList<IModelParameter>, ICollection<IModelParameter>, IEnumerable<IModelParameter>, IEnumerable
    {
        /// <summary>
        /// Read only by ICollection&lt;IModelParameter&gt;.Add. The obsolete IModelList Add never
        /// looks at this field and goes straight to the behavior.
        /// </summary>
        public FakesDelegates.Action<IModelParameter> AddIModelParameter;

        /// <summary>
        /// Backs IModelNode.Application. Nothing links it to RootGet or ParentGet, so a test that
        /// fakes the tree must set each one it needs.
        /// </summary>
        public FakesDelegates.Func<IModelApplication> ApplicationGet;

        /// <summary>
        /// Read only by ICollection&lt;IModelParameter&gt;.Clear. The obsolete IModelList Clear
        /// ignores it, and ClearNodes has its own separate field.
        /// </summary>
        public FakesDelegates.Action Clear;

        /// <summary>
        /// Backs IModelList ClearNodes, which is independent of Clear. Setting one of the two
        /// fields has no effect on the other method.
        /// </summary>
        public FakesDelegates.Action ClearNodes;

        public FakesDelegates.Action<string> ClearValueString;

        /// <summary>
        /// Backs ICollection Contains. It is not derived from IndexOfIModelParameter or from the
        /// enumerator, so a test must set it to agree with them.
        /// </summary>
        public FakesDelegates.Func<IModelParameter, bool> ContainsIModelParameter;

        /// <summary>
        /// Backs ICollection CopyTo. The stub passes array and arrayIndex through unchecked, so any
        /// range or null handling is up to this delegate.
        /// </summary>
        public FakesDelegates.Action<IModelParameter[], int> CopyToIModelParameterArrayInt32;

        /// <summary>
        /// Backs ICollection Count. NodeCountGet backs IModelNode.NodeCount separately, so a test
        /// faking both must keep the two numbers in step itself.
        /// </summary>
        public FakesDelegates.Func<int> CountGet;

        /// <summary>
        /// Backs the generic IEnumerable&lt;IModelParameter&gt;.GetEnumerator. Code that enumerates
        /// through the non-generic IEnumerable interface reaches GetEnumerator01 instead.
        /// </summary>
        public FakesDelegates.Func<IEnumerator<IModelParameter>> GetEnumerator;

        public FakesDelegates.Func<IEnumerator> GetEnumerator01;

        public FakesDelegates.Func<int, IModelNode> GetNodeInt32;

        public FakesDelegates.Func<string, IModelNode> GetNodeString;

        public FakesDelegates.Func<string, bool> HasValueString;

        /// <summary>
        /// Together with IndexSetNullableOfInt32, this may be filled in by
        /// AttachBackingFieldToIndex when both are still null at the first get or set of Index.
        /// </summary>
        public FakesDelegates.Func<Nullable<int>> IndexGet;

        public FakesDelegates.Action<Nullable<int>> IndexSetNullableOfInt32;

        public FakesDelegates.Func<IModelParameter, int> IndexOfIModelParameter;

        public FakesDelegates.Action<int, IModelParameter> InsertInt32IModelParameter;

        public FakesDelegates.Func<bool> IsReadOnlyGet;

        public FakesDelegates.Func<int, IModelParameter> ItemGetInt32;

        /// <summary>
        /// Backs the read-only string-id indexer of IModelList. That indexer has no setter, unlike
        /// the int indexer, which has both ItemGetInt32 and ItemSetInt32IModelParameter.
        /// </summary>
        public FakesDelegates.Func<string, IModelParameter> ItemGetString;

        public FakesDelegates.Action<int, IModelParameter> ItemSetInt32IModelParameter;

        /// <summary>
        /// Backs IModelNode.NodeCount, which is separate from ICollection Count and from
        /// GetNodeInt32. A test iterating nodes by index must make them agree.
        /// </summary>
        public FakesDelegates.Func<int> NodeCountGet;

        public FakesDelegates.Func<IModelNode> ParentGet;

        /// <summary>
        /// Backs IModelNode.Remove, the parameterless removal of the node itself. Removing an item
        /// from the collection goes through RemoveIModelParameter or RemoveAtInt32 instead.
        /// </summary>
        public FakesDelegates.Action Remove;

        public FakesDelegates.Action<int> RemoveAtInt32;

        /// <summary>
        /// Read only by ICollection Remove. The obsolete IModelList Remove ignores it and returns
        /// whatever bool the behavior gives.
        /// </summary>
        public FakesDelegates.Func<IModelParameter, bool> RemoveIModelParameter;

        public FakesDelegates.Func<IModelNode> RootGet;

        /// <summary>
        /// These five maps serve the generic members, one map per method shape. Each map holds
        /// delegates that are found by their closed delegate type, which lets one map answer for
        /// several type arguments. Each map is filled only by its matching registration method,
        /// through StubDelegateMap.Concat.
        /// </summary>
        private StubDelegateMap ___addNodeOf1Strings;

        private StubDelegateMap ___addNodeOf1s;

        private StubDelegateMap ___getNodesOf1s;

        private StubDelegateMap ___getValueOf1Strings;

        private StubDelegateMap ___setValueOf1StringM0s;

        /// <summary>
        /// Registers how AddNode&lt;NodeType&gt;() answers for one NodeType. For example,
        /// AddNodeOf1&lt;IModelParameter&gt;(() =&gt; p) makes AddNode&lt;IModelParameter&gt;()
        /// return p, while a type argument with no registered delegate still falls back to the
        /// behavior. The map is combined with the new delegate and stored back into the field.
        /// </summary>
        public void AddNodeOf1<NodeType>(FakesDelegates.Func<NodeType> stub)
        {
            this.___addNodeOf1s = StubDelegateMap.Concat(this.___addNodeOf1s, stub);
        }

        /// <summary>
        /// Registers the answer for AddNode&lt;NodeType&gt;(string id) for one NodeType. The
        /// registered delegate receives the same id string the caller passed to AddNode.
        /// </summary>
        public void AddNodeOf1String<NodeType>(FakesDelegates.Func<string, NodeType> stub)
        {
            this.___addNodeOf1Strings = StubDelegateMap.Concat(this.___addNodeOf1Strings, stub);
        }

        /// <summary>
        /// The getter for Application follows the common path: observer, then ApplicationGet, then
        /// the behavior. No setter exists, so only the delegate or the behavior can supply a value.
        /// </summary>
        IModelApplication IModelNode.Application
        {
            get
            {
                // The observer is read once into a local, so the null test and the Enter call use
                // the same instance.
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // BindProperty builds a delegate for this property's getter, where true
                    // selects the getter and the setters below pass false. The delegate is only
                    // handed to the observer so it can record which member was entered. It is not
                    // called here.
                    FakesDelegates.Func<IModelApplication> getter = (FakesDelegates.Func<IModelApplication>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IModelApplication>), this, typeof(IModelNode), "Application", true, typeof(IModelApplication));
                    instanceObserver.Enter(typeof(IModelNode), getter);
                }
                // The field is copied to a local before the null test, so the test and the call
                // use the same delegate even if the field is reassigned in between.
                FakesDelegates.Func<IModelApplication> applicationGet = this.ApplicationGet;
                if (applicationGet != null)
                {
                    return applicationGet();
                }
                // When no delegate is set, the behavior produces the result, keyed by the full
                // interface member name. Whether that is a default value or an exception depends
                // on the installed behavior.
                return ((IStub)this).InstanceBehavior.Result<StubIModelParameters, IModelApplication>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Application");
            }
        }

        /// <summary>
        /// Gives Index real storage, under two conditions: no Index delegate is set, and the
        /// behavior supplies a starting value through TryGetValue. It then creates a
        /// StubValueHolder and wires its getter and setter into IndexGet and
        /// IndexSetNullableOfInt32. Afterwards, setting Index to 5 makes the next read return 5. If
        /// either condition fails, nothing changes and Index keeps its usual delegate-or-behavior
        /// path on every call.
        /// </summary>
        public void AttachBackingFieldToIndex()
        {
            IStubBehavior instanceBehavior = ((IStub)this).InstanceBehavior;
            Nullable<int> indexTemp;
            // Both delegates must be null, so a getter or setter the test assigned itself is never
            // overwritten by the holder. The && short-circuits, so the behavior is only asked for
            // a value when both are null.
            if (this.IndexSetNullableOfInt32 == null && this.IndexGet == null && instanceBehavior.TryGetValue<Nullable<int>>(this, out indexTemp))
            {
                // The holder starts at the value the behavior offered, which may be null. Because
                // the getter and setter share this one holder, writes show up in later reads.
                StubValueHolder<Nullable<int>> stubValueHolder = new StubValueHolder<Nullable<int>>(indexTemp);
                this.IndexGet = stubValueHolder.GetGetter();
                this.IndexSetNullableOfInt32 = stubValueHolder.GetSetter();
            }
        }

        /// <summary>
        /// The getter for ICollection Count uses CountGet or the behavior. A value of zero here
        /// does not stop the indexer or the enumerator from returning items, since they have their
        /// own sources.
        /// </summary>
        int ICollection<IModelParameter>.Count
        {
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Func<int> getter = (FakesDelegates.Func<int>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<int>), this, typeof(ICollection<IModelParameter>), "Count", true, typeof(int));
                    instanceObserver.Enter(typeof(ICollection<IModelParameter>), getter);
                }
                FakesDelegates.Func<int> countGet = this.CountGet;
                if (countGet != null)
                {
                    return countGet();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelParameters, int>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelParameter>.get_Count");
            }
        }

        /// <summary>
        /// Each obsolete IModelList member (Add, Clear, Insert, Remove, RemoveAt) skips the
        /// observer and has no delegate field. Every call goes directly to VoidResult or Result on
        /// the behavior, so an observer never records these calls.
        /// </summary>
        [Obsolete]
        void IModelList<IModelParameter>.Add(IModelParameter item)
        {
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelParameters>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelParameter>.Add");
        }

        /// <summary>
        /// Obsolete, with no observer call or delegate. The Clear field is read only by the
        /// ICollection Clear further down.
        /// </summary>
        [Obsolete]
        void IModelList<IModelParameter>.Clear()
        {
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelParameters>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelParameter>.Clear");
        }

        void IModelList<IModelParameter>.ClearNodes()
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                // The observer gets a delegate bound to this same explicit member, made by casting
                // this to the interface. A method group cannot name an explicit interface
                // implementation any other way.
                FakesDelegates.Action action = new FakesDelegates.Action(((IModelList<IModelParameter>)this).ClearNodes);
                instanceObserver.Enter(typeof(IModelList<IModelParameter>), action);
            }
            FakesDelegates.Action clearNodes = this.ClearNodes;
            if (clearNodes != null)
            {
                clearNodes();
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelParameters>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelParameter>.ClearNodes");
        }

        /// <summary>
        /// Looks up a delegate of type Func&lt;IEnumerable&lt;SpecificNodeType&gt;&gt; in the map
        /// filled by GetNodesOf1. After GetNodesOf1&lt;X&gt;(() =&gt; seq), the call
        /// GetNodes&lt;X&gt;() returns seq. GetNodes with a type argument that has no registration
        /// gets the behavior's result instead.
        /// </summary>
        IEnumerable<SpecificNodeType> IModelList<IModelParameter>.GetNodes<SpecificNodeType>()
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<IEnumerable<SpecificNodeType>> func = new FakesDelegates.Func<IEnumerable<SpecificNodeType>>(((IModelList<IModelParameter>)this).GetNodes<SpecificNodeType>);
                instanceObserver.Enter(typeof(IModelList<IModelParameter>), func);
            }
            FakesDelegates.Func<IEnumerable<SpecificNodeType>> fake;
            if (this.___getNodesOf1s.TryGetValue<FakesDelegates.Func<IEnumerable<SpecificNodeType>>>(out fake))
            {
                return fake();
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelParameters, IEnumerable<SpecificNodeType>>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelParameter>.GetNodes");
        }

        /// <summary>
        /// Obsolete, so the call goes straight to the behavior. The InsertInt32IModelParameter
        /// field is read only by IList Insert.
        /// </summary>
        [Obsolete]
        void IModelList<IModelParameter>.Insert(int index, IModelParameter item)
        {
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelParameters>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelParameter>.Insert");
        }

        /// <summary>
        /// Obsolete: the returned bool comes solely from the behavior, never from
        /// RemoveIModelParameter.
        /// </summary>
        [Obsolete]
        bool IModelList<IModelParameter>.Remove(IModelParameter item)
        {
            return ((IStub)this).InstanceBehavior.Result<StubIModelParameters, bool>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelParameter>.Remove");
        }

        /// <summary>
        /// Obsolete: the call goes straight to the behavior, and RemoveAtInt32 is read only by
        /// IList RemoveAt.
        /// </summary>
        [Obsolete]
        void IModelList<IModelParameter>.RemoveAt(int index)
        {
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelParameters>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelParameter>.RemoveAt");
        }

        /// <summary>
        /// Answers AddNode&lt;NodeType&gt;() from the delegate registered for that exact NodeType
        /// through AddNodeOf1, otherwise from the behavior. The stub adds nothing to any collection
        /// itself, so a later Count or GetNode does not see the returned node unless their
        /// delegates are set to.
        /// </summary>
        NodeType IModelNode.AddNode<NodeType>()
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<NodeType> func = new FakesDelegates.Func<NodeType>(((IModelNode)this).AddNode<NodeType>);
                instanceObserver.Enter(typeof(IModelNode), func);
            }
            FakesDelegates.Func<NodeType> fake;
            if (this.___addNodeOf1s.TryGetValue<FakesDelegates.Func<NodeType>>(out fake))
            {
                return fake();
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelParameters, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }

        /// <summary>
        /// The observer receives id as the call's argument. The fallback passes the same "AddNode"
        /// name as the parameterless overload, so a behavior keyed only by name cannot tell the two
        /// apart.
        /// </summary>
        NodeType IModelNode.AddNode<NodeType>(string id)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<string, NodeType> func = new FakesDelegates.Func<string, NodeType>(((IModelNode)this).AddNode<NodeType>);
                instanceObserver.Enter(typeof(IModelNode), func, id);
            }
            FakesDelegates.Func<string, NodeType> fake;
            if (this.___addNodeOf1Strings.TryGetValue<FakesDelegates.Func<string, NodeType>>(out fake))
            {
                return fake(id);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelParameters, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }

        /// <summary>
        /// Passes name unchanged to ClearValueString. The stub keeps no values, so clearing has no
        /// effect on later GetValue or HasValue calls unless their delegates model it.
        /// </summary>
        void IModelNode.ClearValue(string name)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Action<string> func = new FakesDelegates.Action<string>(((IModelNode)this).ClearValue);
                instanceObserver.Enter(typeof(IModelNode), func, name);
            }
            FakesDelegates.Action<string> clearValueString = this.ClearValueString;
            if (clearValueString != null)
            {
                clearValueString(name);
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelParameters>(this, "DevExpress.ExpressApp.Model.IModelNode.ClearValue");
        }

        /// <summary>
        /// The lookup by string id uses GetNodeString. The int overload below has its own field,
        /// but both fall back under the same "GetNode" name.
        /// </summary>
        IModelNode IModelNode.GetNode(string id)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<string, IModelNode> func = new FakesDelegates.Func<string, IModelNode>(((IModelNode)this).GetNode);
                instanceObserver.Enter(typeof(IModelNode), func, id);
            }
            FakesDelegates.Func<string, IModelNode> getNodeString = this.GetNodeString;
            if (getNodeString != null)
            {
                return getNodeString(id);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelParameters, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }

        /// <summary>
        /// The lookup by position uses GetNodeInt32. The stub applies no range check against
        /// NodeCount, so out-of-range handling is up to the delegate or the behavior.
        /// </summary>
        IModelNode IModelNode.GetNode(int index)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<int, IModelNode> func = new FakesDelegates.Func<int, IModelNode>(((IModelNode)this).GetNode);
                instanceObserver.Enter(typeof(IModelNode), func, index);
            }
            FakesDelegates.Func<int, IModelNode> getNodeInt = this.GetNodeInt32;
            if (getNodeInt != null)
            {
                return getNodeInt(index);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelParameters, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }

        /// <summary>
        /// Finds the delegate registered through GetValueOf1String for Func&lt;string,
        /// ValueType&gt;. This lets GetValue&lt;int&gt;("x") and GetValue&lt;string&gt;("x") return
        /// different fakes for the same name.
        /// </summary>
        ValueType IModelNode.GetValue<ValueType>(string name)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<string, ValueType> func = new FakesDelegates.Func<string, ValueType>(((IModelNode)this).GetValue<ValueType>);
                instanceObserver.Enter(typeof(IModelNode), func, name);
            }
            FakesDelegates.Func<string, ValueType> fake;
            if (this.___getValueOf1Strings.TryGetValue<FakesDelegates.Func<string, ValueType>>(out fake))
            {
                return fake(name);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelParameters, ValueType>(this, "DevExpress.ExpressApp.Model.IModelNode.GetValue");
        }

        /// <summary>
        /// HasValueString is independent of the GetValue delegates. A test that fakes a value
        /// should also fake HasValue if the code under test checks it first.
        /// </summary>
        bool IModelNode.HasValue(string name)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<string, bool> func = new FakesDelegates.Func<string, bool>(((IModelNode)this).HasValue);
                instanceObserver.Enter(typeof(IModelNode), func, name);
            }
            FakesDelegates.Func<string, bool> hasValueString = this.HasValueString;
            if (hasValueString != null)
            {
                return hasValueString(name);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelParameters, bool>(this, "DevExpress.ExpressApp.Model.IModelNode.HasValue");
        }

        /// <summary>
        /// Backs IModelNode.Remove. The observer receives a delegate bound to this parameterless
        /// member, and the Remove field, not RemoveIModelParameter, supplies the fake.
        /// </summary>
        void IModelNode.Remove()
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Action action = new FakesDelegates.Action(((IModelNode)this).Remove);
                instanceObserver.Enter(typeof(IModelNode), action);
            }
            FakesDelegates.Action remove = this.Remove;
            if (remove != null)
            {
                remove();
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelParameters>(this, "DevExpress.ExpressApp.Model.IModelNode.Remove");
        }

        /// <summary>
        /// The observer receives both name and value. The fake is the Action&lt;string,
        /// ValueType&gt; registered through SetValueOf1StringM0 for this ValueType. A stored value
        /// does not reach GetValue unless the test's delegates share state.
        /// </summary>
        void IModelNode.SetValue<ValueType>(string name, ValueType value)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Action<string, ValueType> action = new FakesDelegates.Action<string, ValueType>(((IModelNode)this).SetValue<ValueType>);
                instanceObserver.Enter(typeof(IModelNode), action, name, value);
            }
            FakesDelegates.Action<string, ValueType> fake;
            if (this.___setValueOf1StringM0s.TryGetValue<FakesDelegates.Action<string, ValueType>>(out fake))
            {
                fake(name, value);
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelParameters>(this, "DevExpress.ExpressApp.Model.IModelNode.SetValue");
        }

        /// <summary>
        /// The constraint matches the one on GetNodes, so only node types that are IModelParameter
        /// can be registered for that method.
        /// </summary>
        public void GetNodesOf1<SpecificNodeType>(FakesDelegates.Func<IEnumerable<SpecificNodeType>> stub) where SpecificNodeType : IModelParameter
        {
            this.___getNodesOf1s = StubDelegateMap.Concat(this.___getNodesOf1s, stub);
        }

        /// <summary>
        /// Registers the GetValue&lt;ValueType&gt; answer for one ValueType. The delegate receives
        /// the value name.
        /// </summary>
        public void GetValueOf1String<ValueType>(FakesDelegates.Func<string, ValueType> stub)
        {
            this.___getValueOf1Strings = StubDelegateMap.Concat(this.___getValueOf1Strings, stub);
        }

        /// <summary>
        /// Index is the only property whose getter and setter both call AttachBackingFieldToIndex
        /// first, before the observer. This way the first access of either kind can install the
        /// holder.
        /// </summary>
        Nullable<int> IModelNode.Index
        {
            get
            {
                this.AttachBackingFieldToIndex();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Func<Nullable<int>> getter = (FakesDelegates.Func<Nullable<int>>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<Nullable<int>>), this, typeof(IModelNode), "Index", true, typeof(Nullable<int>));
                    instanceObserver.Enter(typeof(IModelNode), getter);
                }
                FakesDelegates.Func<Nullable<int>> indexGet = this.IndexGet;
                if (indexGet != null)
                {
                    return indexGet();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelParameters, Nullable<int>>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Index");
            }
            // The setter stores through IndexSetNullableOfInt32, which after attachment is the
            // holder's setter. Without a holder or a test delegate, the value goes only to the
            // behavior and is not kept by the stub.
            set
            {
                this.AttachBackingFieldToIndex();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Action<Nullable<int>> action = (FakesDelegates.Action<Nullable<int>>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<Nullable<int>>), this, typeof(IModelNode), "Index", false, typeof(Nullable<int>));
                    instanceObserver.Enter(typeof(IModelNode), action, value);
                }
                FakesDelegates.Action<Nullable<int>> indexSetNullableInt = this.IndexSetNullableOfInt32;
                if (indexSetNullableInt != null)
                {
                    indexSetNullableInt(value);
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelParameters>(this, "DevExpress.ExpressApp.Model.IModelNode.set_Index");
            }
        }

        /// <summary>
        /// The getter for IsReadOnly uses IsReadOnlyGet or the behavior. The stub does not consult
        /// it itself, so Add and Insert still run their delegates even when it returns true.
        /// </summary>
        bool ICollection<IModelParameter>.IsReadOnly
        {
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Func<bool> getter = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(ICollection<IModelParameter>), "IsReadOnly", true, typeof(bool));
                    instanceObserver.Enter(typeof(ICollection<IModelParameter>), getter);
                }
                FakesDelegates.Func<bool> isReadOnlyGet = this.IsReadOnlyGet;
                if (isReadOnlyGet != null)
                {
                    return isReadOnlyGet();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelParameters, bool>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelParameter>.get_IsReadOnly");
            }
        }

        /// <summary>
        /// Only a getter exists for the string indexer. The observer is given a getter bound
        /// through BindIndexer, together with the id.
        /// </summary>
        IModelParameter IModelList<IModelParameter>.this[string id]
        {
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // BindIndexer also takes the key type, string here, to pick the indexer,
                    // whereas the int indexer below passes int.
                    FakesDelegates.Func<string, IModelParameter> func = (FakesDelegates.Func<string, IModelParameter>)StubRuntime.BindIndexer(typeof(FakesDelegates.Func<string, IModelParameter>), this, typeof(IModelList<IModelParameter>), "Item", true, typeof(IModelParameter), typeof(string));
                    instanceObserver.Enter(typeof(IModelList<IModelParameter>), func, id);
                }
                FakesDelegates.Func<string, IModelParameter> itemGetString = this.ItemGetString;
                if (itemGetString != null)
                {
                    return itemGetString(id);
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelParameters, IModelParameter>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelParameter>.get_Item");
            }
        }

        /// <summary>
        /// The int indexer has both accessors, backed by ItemGetInt32 and
        /// ItemSetInt32IModelParameter. A set is not visible to a later get unless the test's two
        /// delegates share storage.
        /// </summary>
        IModelParameter IList<IModelParameter>.this[int index]
        {
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Func<int, IModelParameter> func = (FakesDelegates.Func<int, IModelParameter>)StubRuntime.BindIndexer(typeof(FakesDelegates.Func<int, IModelParameter>), this, typeof(IList<IModelParameter>), "Item", true, typeof(IModelParameter), typeof(int));
                    instanceObserver.Enter(typeof(IList<IModelParameter>), func, index);
                }
                FakesDelegates.Func<int, IModelParameter> itemGetInt = this.ItemGetInt32;
                if (itemGetInt != null)
                {
                    return itemGetInt(index);
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelParameters, IModelParameter>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelParameter>.get_Item");
            }
            // Both the position and the new item reach the observer and the delegate, in that
            // order: index first, then value.
            set
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Action<int, IModelParameter> action = (FakesDelegates.Action<int, IModelParameter>)StubRuntime.BindIndexer(typeof(FakesDelegates.Action<int, IModelParameter>), this, typeof(IList<IModelParameter>), "Item", false, typeof(IModelParameter), typeof(int));
                    instanceObserver.Enter(typeof(IList<IModelParameter>), action, index, value);
                }
                FakesDelegates.Action<int, IModelParameter> itemSetInt = this.ItemSetInt32IModelParameter;
                if (itemSetInt != null)
                {
                    itemSetInt(index, value);
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelParameters>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelParameter>.set_Item");
            }
        }

        /// <summary>
        /// NodeCount comes from NodeCountGet or the behavior, never from CountGet.
        /// </summary>
        int IModelNode.NodeCount
        {
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Func<int> getter = (FakesDelegates.Func<int>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<int>), this, typeof(IModelNode), "NodeCount", true, typeof(int));
                    instanceObserver.Enter(typeof(IModelNode), getter);
                }
                FakesDelegates.Func<int> nodeCountGet = this.NodeCountGet;
                if (nodeCountGet != null)
                {
                    return nodeCountGet();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelParameters, int>(this, "DevExpress.ExpressApp.Model.IModelNode.get_NodeCount");
            }
        }

        /// <summary>
        /// Parent and Root have separate fields, so the stub does not derive Root by walking
        /// Parent. Each must be faked on its own.
        /// </summary>
        IModelNode IModelNode.Parent
        {
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Func<IModelNode> getter = (FakesDelegates.Func<IModelNode>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IModelNode>), this, typeof(IModelNode), "Parent", true, typeof(IModelNode));
                    instanceObserver.Enter(typeof(IModelNode), getter);
                }
                FakesDelegates.Func<IModelNode> parentGet = this.ParentGet;
                if (parentGet != null)
                {
                    return parentGet();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelParameters, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Parent");
            }
        }

        IModelNode IModelNode.Root
        {
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Func<IModelNode> getter = (FakesDelegates.Func<IModelNode>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IModelNode>), this, typeof(IModelNode), "Root", true, typeof(IModelNode));
                    instanceObserver.Enter(typeof(IModelNode), getter);
                }
                FakesDelegates.Func<IModelNode> rootGet = this.RootGet;
                if (rootGet != null)
                {
                    return rootGet();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelParameters, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Root");
            }
        }

        /// <summary>
        /// Registers the SetValue&lt;ValueType&gt; handler for one ValueType. The delegate receives
        /// the name and the value.
        /// </summary>
        public void SetValueOf1StringM0<ValueType>(FakesDelegates.Action<string, ValueType> stub)
        {
            this.___setValueOf1StringM0s = StubDelegateMap.Concat(this.___setValueOf1StringM0s, stub);
        }

        /// <summary>
        /// The ICollection Add reports the item to the observer, then hands it to
        /// AddIModelParameter. The stub does not record items, so Count and Contains are unchanged
        /// unless the test's delegates share state.
        /// </summary>
        void ICollection<IModelParameter>.Add(IModelParameter item)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Action<IModelParameter> action = new FakesDelegates.Action<IModelParameter>(((ICollection<IModelParameter>)this).Add);
                instanceObserver.Enter(typeof(ICollection<IModelParameter>), action, item);
            }
            FakesDelegates.Action<IModelParameter> addIModelParameter = this.AddIModelParameter;
            if (addIModelParameter != null)
            {
                addIModelParameter(item);
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelParameters>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelParameter>.Add");
        }

        /// <summary>
        /// The ICollection Clear runs the Clear delegate. It does not call ClearNodes or any other
        /// member.
        /// </summary>
        void ICollection<IModelParameter>.Clear()
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Action action = new FakesDelegates.Action(((ICollection<IModelParameter>)this).Clear);
                instanceObserver.Enter(typeof(ICollection<IModelParameter>), action);
            }
            FakesDelegates.Action clear = this.Clear;
            if (clear != null)
            {
                clear();
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelParameters>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelParameter>.Clear");
        }

        /// <summary>
        /// The Contains answer comes from ContainsIModelParameter or the behavior. The item is
        /// never compared with what the enumerator or the indexer returns.
        /// </summary>
        bool ICollection<IModelParameter>.Contains(IModelParameter item)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<IModelParameter, bool> func = new FakesDelegates.Func<IModelParameter, bool>(((ICollection<IModelParameter>)this).Contains);
                instanceObserver.Enter(typeof(ICollection<IModelParameter>), func, item);
            }
            FakesDelegates.Func<IModelParameter, bool> containsIModelParameter = this.ContainsIModelParameter;
            if (containsIModelParameter != null)
            {
                return containsIModelParameter(item);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelParameters, bool>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelParameter>.Contains");
        }

        /// <summary>
        /// Both array and arrayIndex go to the observer and then to the delegate, without any
        /// length or offset check in between.
        /// </summary>
        void ICollection<IModelParameter>.CopyTo(IModelParameter[] array, int arrayIndex)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Action<IModelParameter[], int> action = new FakesDelegates.Action<IModelParameter[], int>(((ICollection<IModelParameter>)this).CopyTo);
                instanceObserver.Enter(typeof(ICollection<IModelParameter>), action, array, arrayIndex);
            }
            FakesDelegates.Action<IModelParameter[], int> copyToIModelParameterArrayInt = this.CopyToIModelParameterArrayInt32;
            if (copyToIModelParameterArrayInt != null)
            {
                copyToIModelParameterArrayInt(array, arrayIndex);
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelParameters>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelParameter>.CopyTo");
        }

        /// <summary>
        /// The bool returned here comes from RemoveIModelParameter or the behavior, and nothing is
        /// removed from any stored state.
        /// </summary>
        bool ICollection<IModelParameter>.Remove(IModelParameter item)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<IModelParameter, bool> func = new FakesDelegates.Func<IModelParameter, bool>(((ICollection<IModelParameter>)this).Remove);
                instanceObserver.Enter(typeof(ICollection<IModelParameter>), func, item);
            }
            FakesDelegates.Func<IModelParameter, bool> removeIModelParameter = this.RemoveIModelParameter;
            if (removeIModelParameter != null)
            {
                return removeIModelParameter(item);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelParameters, bool>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelParameter>.Remove");
        }

        /// <summary>
        /// The generic enumerator comes from the GetEnumerator field. Code using LINQ or a typed
        /// foreach reaches this member, not GetEnumerator01.
        /// </summary>
        IEnumerator<IModelParameter> IEnumerable<IModelParameter>.GetEnumerator()
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<IEnumerator<IModelParameter>> func = new FakesDelegates.Func<IEnumerator<IModelParameter>>(((IEnumerable<IModelParameter>)this).GetEnumerator);
                instanceObserver.Enter(typeof(IEnumerable<IModelParameter>), func);
            }
            FakesDelegates.Func<IEnumerator<IModelParameter>> getEnumerator = this.GetEnumerator;
            if (getEnumerator != null)
            {
                return getEnumerator();
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelParameters, IEnumerator<IModelParameter>>(this, "System.Collections.Generic.IEnumerable`1<Fentania.Model.IModelParameter>.GetEnumerator");
        }

        /// <summary>
        /// The IndexOf result comes from IndexOfIModelParameter or the behavior. The stub does not
        /// derive a result such as -1 for an absent item.
        /// </summary>
        int IList<IModelParameter>.IndexOf(IModelParameter item)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<IModelParameter, int> func = new FakesDelegates.Func<IModelParameter, int>(((IList<IModelParameter>)this).IndexOf);
                instanceObserver.Enter(typeof(IList<IModelParameter>), func, item);
            }
            FakesDelegates.Func<IModelParameter, int> indexOfIModelParameter = this.IndexOfIModelParameter;
            if (indexOfIModelParameter != null)
            {
                return indexOfIModelParameter(item);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelParameters, int>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelParameter>.IndexOf");
        }

        /// <summary>
        /// Index then item reach the observer and the delegate. The stub does not compare the index
        /// with Count.
        /// </summary>
        void IList<IModelParameter>.Insert(int index, IModelParameter item)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Action<int, IModelParameter> action = new FakesDelegates.Action<int, IModelParameter>(((IList<IModelParameter>)this).Insert);
                instanceObserver.Enter(typeof(IList<IModelParameter>), action, index, item);
            }
            FakesDelegates.Action<int, IModelParameter> insertInt32IModelParameter = this.InsertInt32IModelParameter;
            if (insertInt32IModelParameter != null)
            {
                insertInt32IModelParameter(index, item);
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelParameters>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelParameter>.Insert");
        }

        /// <summary>
        /// RemoveAtInt32 receives the position unchecked. IModelNode.Remove and ICollection Remove
        /// use other fields.
        /// </summary>
        void IList<IModelParameter>.RemoveAt(int index)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Action<int> action = new FakesDelegates.Action<int>(((IList<IModelParameter>)this).RemoveAt);
                instanceObserver.Enter(typeof(IList<IModelParameter>), action, index);
            }
            FakesDelegates.Action<int> removeAtInt = this.RemoveAtInt32;
            if (removeAtInt != null)
            {
                removeAtInt(index);
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelParameters>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelParameter>.RemoveAt");
        }

        /// <summary>
        /// The non-generic enumerator is backed by GetEnumerator01 and is unrelated to the generic
        /// one. A test whose code under test uses both must set both fields.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<IEnumerator> func = new FakesDelegates.Func<IEnumerator>(((System.Collections.IEnumerable)this).GetEnumerator);
                instanceObserver.Enter(typeof(System.Collections.IEnumerable), func);
            }
            FakesDelegates.Func<IEnumerator> getEnumerator01 = this.GetEnumerator01;
            if (getEnumerator01 != null)
            {
                return getEnumerator01();
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelParameters, IEnumerator>(this, "System.Collections.IEnumerable.GetEnumerator");
        }
    }
}
