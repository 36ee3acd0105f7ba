/*
 * Provides a test double that implements both IModelViewsRelationV2NotIndependent and the
 * DevExpress IModelNode interface, so a test can pass it wherever a model node of that kind is
 * expected and decide what each member does. Every member follows one path: if an observer is
 * attached it first records the call together with a default behavior, then the matching public
 * delegate field (or delegate map for generic methods) is invoked if present, and otherwise the
 * call falls through to InstanceBehavior.Result or VoidResult, keyed by the member's full name.
 * The read-write properties Delay, Index and RelationCriteria first run an attach step that can
 * replace an empty getter/setter pair with a shared value holder seeded from the behavior. Tests
 * configure the delegate fields and maps before the code under test calls through the interface.
 */
namespace Fentania.Model.Fakes
{
    using DevExpress.ExpressApp.Model;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    using System.Diagnostics;
    
    
    /// <summary>Stub type of Fentania.Model.IModelViewsRelationV2NotIndependent </summary>
    [DebuggerDisplay("Stub of IModelViewsRelationV2NotIndependent")]
    [StubClass(typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent))]
    [DebuggerNonUserCode()]
    public class StubIModelViewsRelationV2NotIndependent : StubBase<global::Fentania.Model.IModelViewsRelationV2NotIndependent>, global::Fentania.Model.IModelViewsRelationV2NotIndependent, IModelNode
    {
        /// <summary>Sets the stub of IModelViewsRelationV2NotIndependent.get_Delay()</summary>
        /// <remarks>
        /// Automatically generated backing field for property 'Delay'
        /// </remarks>
        public void AttachBackingFieldToDelay()
        {
            // The behavior is read once here and used only to ask whether it can supply a starting
            // value for this stub.
            IStubBehavior __stub = ((IStub)this).InstanceBehavior;
            Int32 __value;
            // Returns early in three cases: a test already assigned the setter, a test already
            // assigned the getter, or the behavior has no value to offer. A delegate the test
            // chose is therefore never overwritten, and when the behavior offers nothing both
            // fields stay null so the property keeps falling through to the behavior. After a
            // successful attach both fields are non-null, so every later call returns here at
            // once.
            if (DelaySetInt32 != null || DelayGet != null || !__stub.TryGetValue(this, out __value))
                 return ;
            
            // Getter and setter below share this one holder, so a value written through the setter
            // is what the getter returns next. For example, if the behavior yields 0, setting
            // Delay to 5 through the interface stores 5 in the holder and the next read of Delay
            // returns 5 instead of asking the behavior again.
            StubValueHolder<Int32> __backingField = new StubValueHolder<Int32>(__value);
            // Both delegates are assigned together; with only the getter installed, a set would
            // skip the holder and go to VoidResult, and reads would never see the written value.
            this.DelayGet = __backingField.GetGetter();
            this.DelaySetInt32 = __backingField.GetSetter();
        }
        
        /// <summary>
        /// When a test assigns this, setting Delay through the interface calls it with the new
        /// value and skips the behavior entirely.
        /// </summary>
        public FakesDelegates.Action<Int32> DelaySetInt32;
        
        /// <summary>
        /// When a test assigns this, reading Delay through the interface returns its result; it is
        /// also filled in by AttachBackingFieldToDelay when the behavior supplies a value.
        /// </summary>
        public FakesDelegates.Func<Int32> DelayGet;
        /// <summary>
        /// Implemented explicitly, so Delay is reachable only through an
        /// IModelViewsRelationV2NotIndependent reference, not through the stub's own type.
        /// </summary>
        Int32 global::Fentania.Model.IModelViewsRelationV2NotIndependent.Delay
        {
            get
            {
                // The attach step runs before the delegate is read, so the very first access can
                // already use a behavior-supplied value held in the shared holder.
                this.AttachBackingFieldToDelay();
                IStubObserver __observer = ((IStubObservable)this).InstanceObserver;
                if (__observer != null) {
                    // save the current behavior in case it's a *.Value behavior and 
                    // will change
                    FakesDelegates.Func<Int32> __defaultBehavior = (FakesDelegates.Func<Int32>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<Int32>), this, typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), "Delay", true, typeof(Int32));
                    // The getter passes no arguments to the observer; only the interface type and
                    // the bound default behavior are recorded.
                    __observer.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), __defaultBehavior);
                }
                // The field is copied into a local once, so the null check and the call below use
                // the same delegate even if the field is reassigned in between.
                var __delegate = this.DelayGet;
                if (__delegate != null)
                    return __delegate();
                // Reached only when no getter delegate exists; the member name string tells the
                // behavior which member is being asked for a result.
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2NotIndependent, Int32>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.get_Delay");
            }
            set
            {
                this.AttachBackingFieldToDelay();
                IStubObserver __observer = ((IStubObservable)this).InstanceObserver;
                if (__observer != null) {
                    // save the current behavior in case it's a *.Value behavior and 
                    // will change
                    FakesDelegates.Action<Int32> __defaultBehavior = (FakesDelegates.Action<Int32>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<Int32>), this, typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), "Delay", false, typeof(Int32));
                    // Unlike the getter, the setter hands the incoming value to the observer so
                    // the recorded call includes its argument.
                    __observer.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), __defaultBehavior, value);
                }
                var __delegate = this.DelaySetInt32;
                if (__delegate != null)
                {
                    // After a test setter runs the method returns, so the behavior's VoidResult is
                    // not also consulted.
                    __delegate(value);
                    return ;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsRelationV2NotIndependent>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.set_Delay");
            }
        }
        
        /// <summary>
        /// DetailsObjectType is read-only and has no attach step, so without this delegate every
        /// read goes straight to the behavior.
        /// </summary>
        public FakesDelegates.Func<Type> DetailsObjectTypeGet;
        Type global::Fentania.Model.IModelViewsRelationV2NotIndependent.DetailsObjectType
        {
            get
            {
                IStubObserver __observer = ((IStubObservable)this).InstanceObserver;
                if (__observer != null) {
                    // save the current behavior in case it's a *.Value behavior and 
                    // will change
                    FakesDelegates.Func<Type> __defaultBehavior = (FakesDelegates.Func<Type>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<Type>), this, typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), "DetailsObjectType", true, typeof(Type));
                    __observer.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), __defaultBehavior);
                }
                var __delegate = this.DetailsObjectTypeGet;
                if (__delegate != null)
                    return __delegate();
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2NotIndependent, Type>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.get_DetailsObjectType");
            }
        }
        
        /// <summary>Sets the stub of IModelNode.AddNode()</summary>
        public void AddNodeOf1<NodeType>(FakesDelegates.Func<NodeType> stub)
        {
            // Each registration is combined into the map rather than replacing a single field,
            // because AddNode is generic and one delegate type cannot cover every NodeType.
            this.___addNodeOf1s = StubDelegateMap.Concat(this.___addNodeOf1s, stub);
        }
        
        /// <summary>
        /// Holds the stubs registered through AddNodeOf1 for the parameterless generic AddNode.
        /// </summary>
        StubDelegateMap ___addNodeOf1s;
        
        NodeType IModelNode.AddNode<NodeType>()
        {
            IStubObserver __observer = ((IStubObservable)this).InstanceObserver;
            if (__observer != null) {
                // store the unbound lambda for a potential '.Never' behavior
                FakesDelegates.Func<NodeType> __defaultLambda = ((IModelNode)this).AddNode<NodeType>;
                __observer.Enter(typeof(IModelNode), __defaultLambda);
            }
            FakesDelegates.Func<NodeType> __delegate;
            // The map is asked for a delegate of the exact Func<NodeType> type used in this call;
            // only a stub registered for that shape is returned.
            if (this.___addNodeOf1s.TryGetValue(out __delegate))
                return __delegate();
            // Both AddNode overloads pass the same member name here, so the behavior cannot tell
            // them apart by name alone.
            return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2NotIndependent, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }
        
        /// <summary>Sets the stub of IModelNode.AddNodeOf1(String)</summary>
        public void AddNodeOf1String<NodeType>(FakesDelegates.Func<string, NodeType> stub)
        {
            // Registers a stub for the AddNode overload that takes an id; these go into a separate
            // map from the parameterless overload.
            this.___addNodeOf1Strings = StubDelegateMap.Concat(this.___addNodeOf1Strings, stub);
        }
        
        StubDelegateMap ___addNodeOf1Strings;
        
        NodeType IModelNode.AddNode<NodeType>(string id)
        {
            IStubObserver __observer = ((IStubObservable)this).InstanceObserver;
            if (__observer != null) {
                // store the unbound lambda for a potential '.Never' behavior
                FakesDelegates.Func<string, NodeType> __defaultLambda = ((IModelNode)this).AddNode<NodeType>;
                // The id is forwarded to the observer so the recorded call carries the argument
                // that was passed.
                __observer.Enter(typeof(IModelNode), __defaultLambda, id);
            }
            FakesDelegates.Func<string, NodeType> __delegate;
            // Lookup uses the Func<string, NodeType> shape for this call, and a matching stub
            // receives the same id the caller passed.
            if (this.___addNodeOf1Strings.TryGetValue(out __delegate))
                return __delegate(id);
            return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2NotIndependent, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }
        
        /// <summary>
        /// Supplies the result of IModelNode.Application; with no delegate each read is answered by
        /// the behavior.
        /// </summary>
        public FakesDelegates.Func<IModelApplication> ApplicationGet;
        IModelApplication IModelNode.Application
        {
            get
            {
                IStubObserver __observer = ((IStubObservable)this).InstanceObserver;
                if (__observer != null) {
                    // save the current behavior in case it's a *.Value behavior and 
                    // will change
                    FakesDelegates.Func<IModelApplication> __defaultBehavior = (FakesDelegates.Func<IModelApplication>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IModelApplication>), this, typeof(IModelNode), "Application", true, typeof(IModelApplication));
                    __observer.Enter(typeof(IModelNode), __defaultBehavior);
                }
                var __delegate = this.ApplicationGet;
                if (__delegate != null)
                    return __delegate();
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2NotIndependent, IModelApplication>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Application");
            }
        }
        
        /// <summary>
        /// Called with the value name when ClearValue is invoked; when null, the call is handed to
        /// VoidResult instead.
        /// </summary>
        public FakesDelegates.Action<string> ClearValueString;
        
        void IModelNode.ClearValue(string name)
        {
            IStubObserver __observer = ((IStubObservable)this).InstanceObserver;
            if (__observer != null) {
                // store the unbound lambda for a potential '.Never' behavior
                FakesDelegates.Action<string> __defaultLambda = ((IModelNode)this).ClearValue;
                // The name being cleared is passed to the observer alongside the unbound method.
                __observer.Enter(typeof(IModelNode), __defaultLambda, name);
            }
            var __delegate = this.ClearValueString;
            if (__delegate != null)
            {
                __delegate(name);
                return ;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsRelationV2NotIndependent>(this, "DevExpress.ExpressApp.Model.IModelNode.ClearValue");
        }
        
        /// <summary>
        /// Serves only the string overload of GetNode; the integer overload has its own field
        /// below.
        /// </summary>
        public FakesDelegates.Func<string, IModelNode> GetNodeString;
        
        IModelNode IModelNode.GetNode(string id)
        {
            IStubObserver __observer = ((IStubObservable)this).InstanceObserver;
            if (__observer != null) {
                // store the unbound lambda for a potential '.Never' behavior
                FakesDelegates.Func<string, IModelNode> __defaultLambda = ((IModelNode)this).GetNode;
                // The observer receives the id argument with the default method for this overload.
                __observer.Enter(typeof(IModelNode), __defaultLambda, id);
            }
            var __delegate = this.GetNodeString;
            if (__delegate != null)
                return __delegate(id);
            // Both GetNode overloads report the same member name to the behavior when no delegate
            // is set.
            return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2NotIndependent, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }
        
        /// <summary>
        /// Serves the integer-index overload of GetNode; it is independent of NodeCountGet, so the
        /// stub does not tie the index range to the reported count.
        /// </summary>
        public FakesDelegates.Func<Int32, IModelNode> GetNodeInt32;
        
        IModelNode IModelNode.GetNode(Int32 index)
        {
            IStubObserver __observer = ((IStubObservable)this).InstanceObserver;
            if (__observer != null) {
                // store the unbound lambda for a potential '.Never' behavior
                FakesDelegates.Func<Int32, IModelNode> __defaultLambda = ((IModelNode)this).GetNode;
                // The index argument is recorded with the call so an observer can tell which
                // position was asked for.
                __observer.Enter(typeof(IModelNode), __defaultLambda, index);
            }
            var __delegate = this.GetNodeInt32;
            if (__delegate != null)
                return __delegate(index);
            return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2NotIndependent, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }
        
        /// <summary>Sets the stub of IModelNode.GetValueOf1(String)</summary>
        public void GetValueOf1String<ValueType>(FakesDelegates.Func<string, ValueType> stub)
        {
            // Combines the stub into the map used by GetValue, since each ValueType needs its own
            // delegate type.
            this.___getValueOf1Strings = StubDelegateMap.Concat(this.___getValueOf1Strings, stub);
        }
        
        StubDelegateMap ___getValueOf1Strings;
        
        /// <summary>
        /// Generic, so the delegate is found by shape in the map rather than through a single
        /// public field.
        /// </summary>
        ValueType IModelNode.GetValue<ValueType>(string name)
        {
            IStubObserver __observer = ((IStubObservable)this).InstanceObserver;
            if (__observer != null) {
                // store the unbound lambda for a potential '.Never' behavior
                FakesDelegates.Func<string, ValueType> __defaultLambda = ((IModelNode)this).GetValue<ValueType>;
                // The name is passed to the observer with the default method bound for this
                // ValueType.
                __observer.Enter(typeof(IModelNode), __defaultLambda, name);
            }
            FakesDelegates.Func<string, ValueType> __delegate;
            // Only a stub registered as Func<string, ValueType> for this exact ValueType is used;
            // otherwise the behavior supplies the value.
            if (this.___getValueOf1Strings.TryGetValue(out __delegate))
                return __delegate(name);
            return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2NotIndependent, ValueType>(this, "DevExpress.ExpressApp.Model.IModelNode.GetValue");
        }
        
        /// <summary>
        /// Answers HasValue for a given name; it is not linked to GetValueOf1String, so a test must
        /// keep the two consistent if the code under test relies on that.
        /// </summary>
        public FakesDelegates.Func<string, System.Boolean> HasValueString;
        
        System.Boolean IModelNode.HasValue(string name)
        {
            IStubObserver __observer = ((IStubObservable)this).InstanceObserver;
            if (__observer != null) {
                // store the unbound lambda for a potential '.Never' behavior
                FakesDelegates.Func<string, System.Boolean> __defaultLambda = ((IModelNode)this).HasValue;
                __observer.Enter(typeof(IModelNode), __defaultLambda, name);
            }
            var __delegate = this.HasValueString;
            if (__delegate != null)
                return __delegate(name);
            // Without a delegate, whether a value exists is decided by the behavior, named by the
            // HasValue member string.
            return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2NotIndependent, System.Boolean>(this, "DevExpress.ExpressApp.Model.IModelNode.HasValue");
        }
        
        /// <summary>Sets the stub of IModelNode.Index()</summary>
        /// <remarks>
        /// Automatically generated backing field for property 'Index'
        /// </remarks>
        public void AttachBackingFieldToIndex()
        {
            // Works the same way as the Delay attach step, but the held value is a nullable
            // integer.
            IStubBehavior __stub = ((IStub)this).InstanceBehavior;
            System.Nullable<Int32> __value;
            // Only the delegate fields are checked, never the held value, so a behavior-supplied
            // null Index is kept as a real value and does not cause a second attach.
            if (IndexSetNullableOfInt32 != null || IndexGet != null || !__stub.TryGetValue(this, out __value))
                 return ;
            // The holder may start out null; getter and setter share it, so setting Index to 3
            // through the interface makes the next read return 3.
            StubValueHolder<System.Nullable<Int32>> __backingField = new StubValueHolder<System.Nullable<Int32>>(__value);
            this.IndexGet = __backingField.GetGetter();
            this.IndexSetNullableOfInt32 = __backingField.GetSetter();
        }
        
        /// <summary>
        /// When assigned by a test, setting Index calls this and the holder is never created.
        /// </summary>
        public FakesDelegates.Action<System.Nullable<Int32>> IndexSetNullableOfInt32;
        
        public FakesDelegates.Func<System.Nullable<Int32>> IndexGet;
        /// <summary>
        /// Index is the only IModelNode property here that also has a setter and an attach step;
        /// the other IModelNode properties are read-only.
        /// </summary>
        System.Nullable<Int32> IModelNode.Index
        {
            get
            {
                // Attaching first lets the first read pick up the behavior's value instead of
                // falling straight to Result.
                this.AttachBackingFieldToIndex();
                IStubObserver __observer = ((IStubObservable)this).InstanceObserver;
                if (__observer != null) {
                    // save the current behavior in case it's a *.Value behavior and 
                    // will change
                    FakesDelegates.Func<System.Nullable<Int32>> __defaultBehavior = (FakesDelegates.Func<System.Nullable<Int32>>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<System.Nullable<Int32>>), this, typeof(IModelNode), "Index", true, typeof(System.Nullable<Int32>));
                    __observer.Enter(typeof(IModelNode), __defaultBehavior);
                }
                var __delegate = this.IndexGet;
                if (__delegate != null)
                    return __delegate();
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2NotIndependent, System.Nullable<Int32>>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Index");
            }
            set
            {
                this.AttachBackingFieldToIndex();
                IStubObserver __observer = ((IStubObservable)this).InstanceObserver;
                if (__observer != null) {
                    // save the current behavior in case it's a *.Value behavior and 
                    // will change
                    FakesDelegates.Action<System.Nullable<Int32>> __defaultBehavior = (FakesDelegates.Action<System.Nullable<Int32>>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<System.Nullable<Int32>>), this, typeof(IModelNode), "Index", false, typeof(System.Nullable<Int32>));
                    // The new nullable value, possibly null, is recorded by the observer before it
                    // is stored.
                    __observer.Enter(typeof(IModelNode), __defaultBehavior, value);
                }
                var __delegate = this.IndexSetNullableOfInt32;
                if (__delegate != null)
                {
                    __delegate(value);
                    return ;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsRelationV2NotIndependent>(this, "DevExpress.ExpressApp.Model.IModelNode.set_Index");
            }
        }
        
        /// <summary>
        /// Supplies MasterObjectType; like DetailsObjectType it has no attach step, so unset reads
        /// always go to the behavior.
        /// </summary>
        public FakesDelegates.Func<Type> MasterObjectTypeGet;
        Type global::Fentania.Model.IModelViewsRelationV2NotIndependent.MasterObjectType
        {
            get
            {
                IStubObserver __observer = ((IStubObservable)this).InstanceObserver;
                if (__observer != null) {
                    // save the current behavior in case it's a *.Value behavior and 
                    // will change
                    FakesDelegates.Func<Type> __defaultBehavior = (FakesDelegates.Func<Type>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<Type>), this, typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), "MasterObjectType", true, typeof(Type));
                    __observer.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), __defaultBehavior);
                }
                var __delegate = this.MasterObjectTypeGet;
                if (__delegate != null)
                    return __delegate();
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2NotIndependent, Type>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.get_MasterObjectType");
            }
        }
        
        /// <summary>
        /// Reports NodeCount only from this delegate or the behavior; nothing in the stub counts
        /// child nodes.
        /// </summary>
        public FakesDelegates.Func<System.Int32> NodeCountGet;
        System.Int32 IModelNode.NodeCount
        {
            get
            {
                IStubObserver __observer = ((IStubObservable)this).InstanceObserver;
                if (__observer != null) {
                    // save the current behavior in case it's a *.Value behavior and 
                    // will change
                    FakesDelegates.Func<System.Int32> __defaultBehavior = (FakesDelegates.Func<System.Int32>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<System.Int32>), this, typeof(IModelNode), "NodeCount", true, typeof(System.Int32));
                    __observer.Enter(typeof(IModelNode), __defaultBehavior);
                }
                var __delegate = this.NodeCountGet;
                if (__delegate != null)
                    return __delegate();
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2NotIndependent, System.Int32>(this, "DevExpress.ExpressApp.Model.IModelNode.get_NodeCount");
            }
        }
        
        /// <summary>
        /// Supplies the Parameters node of the relation; without it the behavior decides what
        /// object, if any, is returned.
        /// </summary>
        public FakesDelegates.Func<global::Fentania.Model.IModelParameters> ParametersGet;
        global::Fentania.Model.IModelParameters global::Fentania.Model.IModelViewsRelationV2NotIndependent.Parameters
        {
            get
            {
                IStubObserver __observer = ((IStubObservable)this).InstanceObserver;
                if (__observer != null) {
                    // save the current behavior in case it's a *.Value behavior and 
                    // will change
                    FakesDelegates.Func<global::Fentania.Model.IModelParameters> __defaultBehavior = (FakesDelegates.Func<global::Fentania.Model.IModelParameters>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<global::Fentania.Model.IModelParameters>), this, typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), "Parameters", true, typeof(global::Fentania.Model.IModelParameters));
                    __observer.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), __defaultBehavior);
                }
                var __delegate = this.ParametersGet;
                if (__delegate != null)
                    return __delegate();
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2NotIndependent, global::Fentania.Model.IModelParameters>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.get_Parameters");
            }
        }
        
        /// <summary>
        /// Parent and Root below are separate delegates, so Root is not derived by walking Parent.
        /// </summary>
        public FakesDelegates.Func<IModelNode> ParentGet;
        IModelNode IModelNode.Parent
        {
            get
            {
                IStubObserver __observer = ((IStubObservable)this).InstanceObserver;
                if (__observer != null) {
                    // save the current behavior in case it's a *.Value behavior and 
                    // will change
                    FakesDelegates.Func<IModelNode> __defaultBehavior = (FakesDelegates.Func<IModelNode>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IModelNode>), this, typeof(IModelNode), "Parent", true, typeof(IModelNode));
                    __observer.Enter(typeof(IModelNode), __defaultBehavior);
                }
                var __delegate = this.ParentGet;
                if (__delegate != null)
                    return __delegate();
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2NotIndependent, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Parent");
            }
        }
        
        /// <summary>Sets the stub of IModelViewsRelationV2NotIndependent.get_RelationCriteria()</summary>
        /// <remarks>
        /// Automatically generated backing field for property 'RelationCriteria'
        /// </remarks>
        public void AttachBackingFieldToRelationCriteria()
        {
            // Follows the same attach pattern as Delay and Index, with a string value.
            IStubBehavior __stub = ((IStub)this).InstanceBehavior;
            System.String __value;
            // A test-assigned getter or setter, or a behavior with no value, leaves the property
            // delegates untouched.
            if (RelationCriteriaSetString != null || RelationCriteriaGet != null || !__stub.TryGetValue(this, out __value))
                 return ;
            // A null string from the behavior is held as-is, and later sets replace it through the
            // shared holder.
            StubValueHolder<System.String> __backingField = new StubValueHolder<System.String>(__value);
            this.RelationCriteriaGet = __backingField.GetGetter();
            this.RelationCriteriaSetString = __backingField.GetSetter();
        }
        
        public FakesDelegates.Action<System.String> RelationCriteriaSetString;
        
        public FakesDelegates.Func<System.String> RelationCriteriaGet;
        /// <summary>
        /// RelationCriteria is read and written through the interface only; the attach step runs on
        /// both get and set.
        /// </summary>
        System.String global::Fentania.Model.IModelViewsRelationV2NotIndependent.RelationCriteria
        {
            get
            {
                this.AttachBackingFieldToRelationCriteria();
                IStubObserver __observer = ((IStubObservable)this).InstanceObserver;
                if (__observer != null) {
                    // save the current behavior in case it's a *.Value behavior and 
                    // will change
                    FakesDelegates.Func<System.String> __defaultBehavior = (FakesDelegates.Func<System.String>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<System.String>), this, typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), "RelationCriteria", true, typeof(System.String));
                    __observer.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), __defaultBehavior);
                }
                var __delegate = this.RelationCriteriaGet;
                if (__delegate != null)
                    return __delegate();
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2NotIndependent, System.String>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.get_RelationCriteria");
            }
            set
            {
                // The setter attaches first so a write made before any read still lands in the
                // shared holder.
                this.AttachBackingFieldToRelationCriteria();
                IStubObserver __observer = ((IStubObservable)this).InstanceObserver;
                if (__observer != null) {
                    // save the current behavior in case it's a *.Value behavior and 
                    // will change
                    FakesDelegates.Action<System.String> __defaultBehavior = (FakesDelegates.Action<System.String>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<System.String>), this, typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), "RelationCriteria", false, typeof(System.String));
                    __observer.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), __defaultBehavior, value);
                }
                var __delegate = this.RelationCriteriaSetString;
                if (__delegate != null)
                {
                    __delegate(value);
                    return ;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsRelationV2NotIndependent>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.set_RelationCriteria");
            }
        }
        
        /// <summary>
        /// This public field has the same name as IModelNode.Remove; the method is implemented
        /// explicitly, so the two do not clash.
        /// </summary>
        public FakesDelegates.Action Remove;
        
        void IModelNode.Remove()
        {
            IStubObserver __observer = ((IStubObservable)this).InstanceObserver;
            if (__observer != null) {
                // store the unbound lambda for a potential '.Never' behavior
                FakesDelegates.Action __defaultLambda = ((IModelNode)this).Remove;
                __observer.Enter(typeof(IModelNode), __defaultLambda);
            }
            // Here this.Remove is the delegate field, not the method, because the method is only
            // visible through IModelNode.
            var __delegate = this.Remove;
            if (__delegate != null)
            {
                __delegate();
                return ;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsRelationV2NotIndependent>(this, "DevExpress.ExpressApp.Model.IModelNode.Remove");
        }
        
        /// <summary>
        /// Supplies Root independently of ParentGet; a test wanting a consistent tree must set
        /// both.
        /// </summary>
        public FakesDelegates.Func<IModelNode> RootGet;
        IModelNode IModelNode.Root
        {
            get
            {
                IStubObserver __observer = ((IStubObservable)this).InstanceObserver;
                if (__observer != null) {
                    // save the current behavior in case it's a *.Value behavior and 
                    // will change
                    FakesDelegates.Func<IModelNode> __defaultBehavior = (FakesDelegates.Func<IModelNode>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IModelNode>), this, typeof(IModelNode), "Root", true, typeof(IModelNode));
                    __observer.Enter(typeof(IModelNode), __defaultBehavior);
                }
                var __delegate = this.RootGet;
                if (__delegate != null)
                    return __delegate();
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2NotIndependent, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Root");
            }
        }
        
        /// <summary>Sets the stub of IModelNode.SetValueOf1(String)</summary>
        public void SetValueOf1StringM0<ValueType>(FakesDelegates.Action<string, ValueType> stub)
        {
            // Registers a SetValue stub; each ValueType used in a call needs a stub registered for
            // that exact type.
            this.___setValueOf1StringM0s = StubDelegateMap.Concat(this.___setValueOf1StringM0s, stub);
        }
        
        StubDelegateMap ___setValueOf1StringM0s;
        
        void IModelNode.SetValue<ValueType>(string name, ValueType value)
        {
            IStubObserver __observer = ((IStubObservable)this).InstanceObserver;
            if (__observer != null) {
                // store the unbound lambda for a potential '.Never' behavior
                FakesDelegates.Action<string, ValueType> __defaultLambda = ((IModelNode)this).SetValue<ValueType>;
                // Both the name and the value are forwarded to the observer so the recorded call
                // keeps the two arguments.
                __observer.Enter(typeof(IModelNode), __defaultLambda, name, value);
            }
            FakesDelegates.Action<string, ValueType> __delegate;
            // Only a stub registered as Action<string, ValueType> for this call's ValueType runs;
            // otherwise the behavior's VoidResult handles the call.
            if (this.___setValueOf1StringM0s.TryGetValue(out __delegate))
            {
                __delegate(name, value);
                return ;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsRelationV2NotIndependent>(this, "DevExpress.ExpressApp.Model.IModelNode.SetValue");
        }
        
        /// <summary>
        /// Leaves every delegate field null, so until a test assigns them each member uses the
        /// behavior, except that Delay, Index and RelationCriteria may take a value supplied
        /// through it.
        /// </summary>
        public StubIModelViewsRelationV2NotIndependent()
        {
        }
    }
}
