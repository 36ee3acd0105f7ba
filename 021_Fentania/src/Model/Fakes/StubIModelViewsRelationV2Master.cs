/*
 * Implements the relation-model interface as a test double in which every member can be swapped
 * out, either by assigning a public delegate field or, for generic methods, by registering one
 * delegate per type argument. Each interface member takes the same path. If an InstanceObserver is
 * attached, the call is reported to it first. Then the matching delegate runs if one is present;
 * otherwise the call goes to InstanceBehavior, which decides the result or the exception. The
 * read-write members Delay, Index and RelationCriteria first try to attach one shared value
 * holder, so that a write can be seen by later reads. Generic members keep their delegates in
 * StubDelegateMap fields keyed by delegate type instead of in single fields.
 */
using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Fentania.Model.Fakes
{
    /// <summary>Stub type of Fentania.Model.IModelViewsRelationV2Master</summary>
    [DebuggerDisplay("Stub of IModelViewsRelationV2Master")]
    [DebuggerNonUserCode]
    [StubClass(typeof(global::Fentania.Model.IModelViewsRelationV2Master))]
    public class StubIModelViewsRelationV2Master : StubBase<global::Fentania.Model.IModelViewsRelationV2Master>, global::Fentania.Model.IModelViewsRelationV2Master
    {
        /// <summary>Sets the stub of IModelViewsRelationV2Base.get_DisplayProperty()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> DisplayPropertyGet;
        /// <summary>Sets the stub of IModelNode.get_Root()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> RootGet;
        /// <summary>Sets the stub of IModelNode.get_Parent()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> ParentGet;
        /// <summary>Sets the stub of IModelNode.get_Index()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>> IndexGet;
        /// <summary>Sets the stub of IModelNode.set_Index(Nullable`1 value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>> IndexSetNullableOfInt32;
        /// <summary>Sets the stub of IModelNode.get_NodeCount()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> NodeCountGet;
        /// <summary>Sets the stub of IModelViewsRelationV2Base.get_RelationType()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> RelationTypeGet;
        /// <summary>Sets the stub of IModelNode.get_Application()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> ApplicationGet;
        /// <summary>Sets the stub of IModelViewsRelationV2NotIndependent.get_Delay()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> DelayGet;
        /// <summary>Sets the stub of IModelViewsRelationV2NotIndependent.set_Delay(Int32 value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> DelaySetInt32;
        /// <summary>Sets the stub of IModelViewsRelationV2NotIndependent.get_DetailsObjectType()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type> DetailsObjectTypeGet;
        /// <summary>Sets the stub of IModelViewsRelationV2NotIndependent.get_MasterObjectType()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type> MasterObjectTypeGet;
        /// <summary>Sets the stub of IModelViewsRelationV2NotIndependent.get_Parameters()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IModelParameters> ParametersGet;
        /// <summary>Sets the stub of IModelViewsRelationV2NotIndependent.get_RelationCriteria()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> RelationCriteriaGet;
        /// <summary>Sets the stub of IModelViewsRelationV2NotIndependent.set_RelationCriteria(String value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> RelationCriteriaSetString;
        /// <summary>Sets the stub of IModelNode.AddNode[NodeType]()</summary>
        public void AddNodeOf1<NodeType>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> stub)
        {
            // Concat adds the stub to the existing map instead of replacing it, so calls for
            // different type arguments accumulate. For example, AddNodeOf1<A>(fa) followed by
            // AddNodeOf1<B>(fb) keeps both, and a later AddNode<A>() finds fa because its delegate
            // type is Func<A>.
            this.___addNodeOf1s = Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(___addNodeOf1s, stub);
        }
        /// <summary>
        /// Delegates for the parameterless generic AddNode, one per closed Func&lt;NodeType&gt;.
        /// The explicit AddNode implementation reads this map only through TryGetValue, and a
        /// lookup that finds nothing sends the call on to InstanceBehavior.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1s;
        /// <summary>Sets the stub of IModelNode.Remove()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Remove;
        /// <summary>Sets the stub of IModelNode.GetNode(String id)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeString;
        /// <summary>Sets the stub of IModelNode.GetNode(Int32 index)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeInt32;
        /// <summary>Sets the stub of IModelNode.AddNode[NodeType](String id)</summary>
        public void AddNodeOf1String<NodeType>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> stub)
        {
            // Adds to the map in the same way as AddNodeOf1. Delegates here take the id string, so
            // they serve only the AddNode overload that has an id parameter, never the
            // parameterless one.
            this.___addNodeOf1Strings = Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(___addNodeOf1Strings, stub);
        }
        /// <summary>
        /// Delegates for AddNode&lt;NodeType&gt;(string id), keyed by the closed Func&lt;string,
        /// NodeType&gt;. The map is kept apart from the parameterless one, so a
        /// Func&lt;NodeType&gt; registered there is never found here.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1Strings;
        /// <summary>Sets the stub of IModelNode.GetValue[ValueType](String name)</summary>
        public void GetValueOf1String<ValueType>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> stub)
        {
            // Registering GetValueOf1String<int>(...) and GetValueOf1String<string>(...) keeps two
            // independent delegates, so GetValue<int>("x") and GetValue<string>("x") can return
            // different stubbed answers for the same name.
            this.___getValueOf1Strings = Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(___getValueOf1Strings, stub);
        }
        /// <summary>
        /// Delegates for GetValue&lt;ValueType&gt;(string name), keyed by the closed
        /// Func&lt;string, ValueType&gt;. A type argument with no entry here falls through to
        /// InstanceBehavior.Result.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___getValueOf1Strings;
        /// <summary>Sets the stub of IModelNode.ClearValue(String name)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ClearValueString;
        /// <summary>Sets the stub of IModelNode.HasValue(String name)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> HasValueString;
        /// <summary>Sets the stub of IModelNode.SetValue[ValueType](String name, ValueType value)</summary>
        public void SetValueOf1StringM0<ValueType>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> stub)
        {
            // Accumulates the Action<string, ValueType> delegates for SetValue, one per value
            // type. Since the delegate returns nothing, a test that wants to see the written
            // values has to capture them itself.
            this.___setValueOf1StringM0s = Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(___setValueOf1StringM0s, stub);
        }
        /// <summary>
        /// Delegates for SetValue&lt;ValueType&gt;(name, value), keyed by the closed
        /// Action&lt;string, ValueType&gt;. A missing entry makes SetValue call
        /// InstanceBehavior.VoidResult.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___setValueOf1StringM0s;

        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public StubIModelViewsRelationV2Master()
        {
        }

        /// <summary>
        /// Attaches delegates to emulate IModelViewsRelationV2NotIndependent.Delay as a property with a backing field.
        /// </summary>
        public void AttachBackingFieldToDelay()
        {
            // The behavior is read at the moment of the first Delay access, not at construction,
            // so the start value of the backing field comes from whatever behavior is set on this
            // instance at that point.
            var behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            int value;
            // Attaches only when neither accessor delegate was assigned, so a test's own DelayGet
            // or DelaySetInt32 is never overwritten. Once attached, both fields are non-null and
            // later calls skip this block, which keeps the first holder. If the behavior yields no
            // value, nothing is attached and Delay keeps going through InstanceBehavior.
            if (DelaySetInt32 == null && DelayGet == null && behavior.TryGetValue<int>(this, out value))
            {
                // The getter and setter come from this single holder, so they share state: after
                // stub.Delay = 250 through the interface, a read of Delay returns 250 and no
                // longer the behavior's value.
                var holder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<int>(value);
                DelayGet = holder.GetGetter();
                DelaySetInt32 = holder.GetSetter();
            }
        }

        /// <summary>
        /// Attaches delegates to emulate IModelNode.Index as a property with a backing field.
        /// </summary>
        public void AttachBackingFieldToIndex()
        {
            // Same scheme as Delay, applied to the Index property of the model node and typed as
            // Nullable<int>.
            var behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            System.Nullable<int> value;
            // Both IndexGet and IndexSetNullableOfInt32 must still be null, so a test that
            // assigned only one of them gets no backing field. In that case the other accessor
            // keeps going through InstanceBehavior.
            if (IndexSetNullableOfInt32 == null && IndexGet == null && behavior.TryGetValue<System.Nullable<int>>(this, out value))
            {
                // The holder can start at null and can store null, so setting Index to null and
                // reading it back yields null, not a default number.
                var holder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.Nullable<int>>(value);
                IndexGet = holder.GetGetter();
                IndexSetNullableOfInt32 = holder.GetSetter();
            }
        }

        /// <summary>
        /// Attaches delegates to emulate IModelViewsRelationV2NotIndependent.RelationCriteria as a property with a backing field.
        /// </summary>
        public void AttachBackingFieldToRelationCriteria()
        {
            // Same scheme as Delay, applied to RelationCriteria with a string value.
            var behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            string value;
            // Attaches only when both RelationCriteriaGet and RelationCriteriaSetString are unset
            // and the behavior supplies a start value. A failed TryGetValue leaves the property
            // unbacked.
            if (RelationCriteriaSetString == null && RelationCriteriaGet == null && behavior.TryGetValue<string>(this, out value))
            {
                // The start value from the behavior may be null. Getter and setter share this
                // holder, so after RelationCriteria = "a" a read returns "a".
                var holder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string>(value);
                RelationCriteriaGet = holder.GetGetter();
                RelationCriteriaSetString = holder.GetSetter();
            }
        }

        /// <summary>
        /// Gets the value of IModelViewsRelationV2Base.get_DisplayProperty()
        /// </summary>
        string global::Fentania.Model.IModelViewsRelationV2Base.DisplayProperty
        {
            // The explicit implementation has only a getter, so unlike Delay it gets no backing
            // field. Its result comes only from DisplayPropertyGet or from the behavior.
            get
            {
                // The observer is checked before the delegate runs, so the call is reported even
                // if the stub delegate throws afterwards.
                var stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubBehavior != null)
                {
                    // BindProperty builds a delegate for this instance's DisplayProperty accessor,
                    // with true picking the getter as in every getter here. This hands the
                    // observer something it can invoke to repeat the call.
                    var callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelViewsRelationV2Base), "DisplayProperty", true, typeof(string));
                    stubBehavior.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2Base), callback);
                }
                // The field is copied into a local so that the null test and the invocation use
                // the same delegate, even if the field is reassigned in between.
                var func = DisplayPropertyGet;
                if (func != null)
                    return func();
                // With no delegate assigned, the full member name goes to InstanceBehavior.Result.
                // Whatever behavior is in force then returns a value or throws.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Master, string>(this, "Fentania.Model.IModelViewsRelationV2Base.get_DisplayProperty");
            }
        }

        /// <summary>
        /// Gets or sets the value of IModelViewsRelationV2NotIndependent.Delay
        /// </summary>
        int global::Fentania.Model.IModelViewsRelationV2NotIndependent.Delay
        {
            // Getter of a read-write member. Like the setter below, it starts by trying to attach
            // the backing field.
            get
            {
                // Attaching on first use rather than in the constructor lets a test assign
                // DelayGet or DelaySetInt32, or change InstanceBehavior, after creating the stub
                // and still have that choice respected.
                AttachBackingFieldToDelay();
                var stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubBehavior != null)
                {
                    // Binds the getter for the observer callback. The setter below binds the same
                    // name with false.
                    var callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), "Delay", true, typeof(int));
                    stubBehavior.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), callback);
                }
                // Once AttachBackingFieldToDelay has succeeded, DelayGet holds the holder's
                // getter, so this branch returns the stored value.
                var func = DelayGet;
                if (func != null)
                    return func();
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Master, int>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.get_Delay");
            }
            // The setter attaches the backing field before notifying the observer, so a write made
            // before any read still lands in the holder.
            set
            {
                AttachBackingFieldToDelay();
                var stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubBehavior != null)
                {
                    // false makes BindProperty bind the setter, and value is passed to Enter so
                    // the observer also receives the argument being written.
                    var callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int>), this, typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), "Delay", false, typeof(int));
                    stubBehavior.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), callback, value);
                }
                // When a holder is attached, this delegate stores the value.
                var func = DelaySetInt32;
                if (func != null)
                    func(value);
                else
                    ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelViewsRelationV2Master>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.set_Delay");
            }
        }

        /// <summary>
        /// Gets the value of IModelViewsRelationV2NotIndependent.get_DetailsObjectType()
        /// </summary>
        System.Type global::Fentania.Model.IModelViewsRelationV2NotIndependent.DetailsObjectType
        {
            // Read-only Type member. The stub keeps no state for it, so repeated reads call
            // DetailsObjectTypeGet or the behavior every time.
            get
            {
                var stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubBehavior != null)
                {
                    // The callback binds the getter of DetailsObjectType on the relation
                    // interface, matching the type that is passed to Enter.
                    var callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type>), this, typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), "DetailsObjectType", true, typeof(System.Type));
                    stubBehavior.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), callback);
                }
                // A delegate assigned to DetailsObjectTypeGet decides the Type returned, and may
                // return null.
                var func = DetailsObjectTypeGet;
                if (func != null)
                    return func();
                // Falls back to the behavior under the full get_DetailsObjectType name. Under a
                // default-value behavior the result would be null.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Master, System.Type>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.get_DetailsObjectType");
            }
        }

        /// <summary>
        /// Gets the value of IModelViewsRelationV2NotIndependent.get_MasterObjectType()
        /// </summary>
        System.Type global::Fentania.Model.IModelViewsRelationV2NotIndependent.MasterObjectType
        {
            // Same read-only pattern as DetailsObjectType, with its own delegate field, so the
            // master and details types can be stubbed independently.
            get
            {
                var stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubBehavior != null)
                {
                    var callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type>), this, typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), "MasterObjectType", true, typeof(System.Type));
                    stubBehavior.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), callback);
                }
                // MasterObjectTypeGet and DetailsObjectTypeGet are separate fields, so assigning
                // one leaves the other on the behavior.
                var func = MasterObjectTypeGet;
                if (func != null)
                    return func();
                // The member name string identifies this getter to the behavior and differs from
                // the details-type name.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Master, System.Type>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.get_MasterObjectType");
            }
        }

        /// <summary>
        /// Gets the value of IModelViewsRelationV2NotIndependent.get_Parameters()
        /// </summary>
        IModelParameters global::Fentania.Model.IModelViewsRelationV2NotIndependent.Parameters
        {
            // Read-only getter with no backing field. Each read calls ParametersGet or the
            // behavior again, so a delegate that creates a new object returns a different instance
            // per read.
            get
            {
                var stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubBehavior != null)
                {
                    var callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IModelParameters>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IModelParameters>), this, typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), "Parameters", true, typeof(IModelParameters));
                    stubBehavior.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), callback);
                }
                // Whatever ParametersGet returns, including null, is passed straight to the
                // caller.
                var func = ParametersGet;
                if (func != null)
                    return func();
                // No delegate, so the behavior decides the IModelParameters result for
                // get_Parameters.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Master, IModelParameters>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.get_Parameters");
            }
        }

        /// <summary>
        /// Gets or sets the value of IModelViewsRelationV2NotIndependent.RelationCriteria
        /// </summary>
        string global::Fentania.Model.IModelViewsRelationV2NotIndependent.RelationCriteria
        {
            // Read-write string property handled like Delay. Both accessors attach the backing
            // field before doing anything else.
            get
            {
                // Runs on every read. After the first successful attach, the non-null delegates
                // make it return without changing anything.
                AttachBackingFieldToRelationCriteria();
                var stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubBehavior != null)
                {
                    var callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), "RelationCriteria", true, typeof(string));
                    stubBehavior.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), callback);
                }
                // Returns the holder's value when one is attached, or the test's own
                // RelationCriteriaGet when one was assigned.
                var func = RelationCriteriaGet;
                if (func != null)
                    return func();
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Master, string>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.get_RelationCriteria");
            }
            // The setter attaches the backing field first, so assigning RelationCriteria before
            // any read still sets up the holder.
            set
            {
                AttachBackingFieldToRelationCriteria();
                var stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubBehavior != null)
                {
                    // Binds the setter (false) and passes the new string to the observer, so
                    // recorded calls include the criteria text.
                    var callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), "RelationCriteria", false, typeof(string));
                    stubBehavior.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), callback, value);
                }
                // This holds the holder's setter once a backing field is attached.
                var func = RelationCriteriaSetString;
                if (func != null)
                    func(value);
                else
                    ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelViewsRelationV2Master>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.set_RelationCriteria");
            }
        }

        /// <summary>
        /// Gets the value of IModelNode.get_Root()
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Root
        {
            // Root of the model node. Read-only, answered by RootGet or the behavior, with no
            // stored value.
            get
            {
                var stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubBehavior != null)
                {
                    var callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Root", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode));
                    stubBehavior.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback);
                }
                // A delegate may return this stub itself, another stub or null. The value is
                // passed through unchanged.
                var func = RootGet;
                if (func != null)
                    return func();
                // The fallback name is the DevExpress member name, since the property belongs to
                // IModelNode.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Master, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Root");
            }
        }

        /// <summary>
        /// Gets the value of IModelNode.get_Parent()
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Parent
        {
            // Parent of the model node, handled like Root but through its own delegate field.
            get
            {
                var stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubBehavior != null)
                {
                    var callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Parent", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode));
                    stubBehavior.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback);
                }
                // ParentGet and RootGet are separate, so a test can give a node a parent without
                // stubbing its root.
                var func = ParentGet;
                if (func != null)
                    return func();
                // Unstubbed parent lookups go to the behavior under the get_Parent name.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Master, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Parent");
            }
        }

        /// <summary>
        /// Gets or sets the value of IModelNode.get_Index()
        /// </summary>
        System.Nullable<int> global::DevExpress.ExpressApp.Model.IModelNode.Index
        {
            // Nullable Index with both accessors. It uses the same backing-field scheme as Delay.
            get
            {
                // Tries to attach the nullable holder before the observer sees the read.
                AttachBackingFieldToIndex();
                var stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubBehavior != null)
                {
                    // Binds the Index getter with Nullable<int> as the property type, matching the
                    // interface signature.
                    var callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", true, typeof(System.Nullable<int>));
                    stubBehavior.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback);
                }
                // With a holder attached, this returns the last value written, which may be null.
                var func = IndexGet;
                if (func != null)
                    return func();
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Master, System.Nullable<int>>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Index");
            }
            // The setter accepts null as well as numbers. The holder, when present, stores null as
            // a value.
            set
            {
                // Attaching before the write means Index = 3 followed by a read returns 3 once the
                // behavior has allowed the holder to attach.
                AttachBackingFieldToIndex();
                var stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubBehavior != null)
                {
                    // Passes the new nullable value to the observer with the bound setter.
                    var callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", false, typeof(System.Nullable<int>));
                    stubBehavior.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback, value);
                }
                // IndexSetNullableOfInt32 is either the test's delegate or the holder's setter.
                var func = IndexSetNullableOfInt32;
                if (func != null)
                    func(value);
                else
                    ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelViewsRelationV2Master>(this, "DevExpress.ExpressApp.Model.IModelNode.set_Index");
            }
        }

        /// <summary>
        /// Gets the value of IModelNode.get_NodeCount()
        /// </summary>
        int global::DevExpress.ExpressApp.Model.IModelNode.NodeCount
        {
            // Read-only count. The stub keeps no list of child nodes, so the count comes only from
            // NodeCountGet or the behavior, and AddNode calls do not change it.
            get
            {
                var stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubBehavior != null)
                {
                    var callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "NodeCount", true, typeof(int));
                    stubBehavior.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback);
                }
                // NodeCountGet may return any int. The stub does not check it against GetNode(int
                // index).
                var func = NodeCountGet;
                if (func != null)
                    return func();
                // Without a delegate, the behavior supplies the count, for example 0 under a
                // default-value behavior.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Master, int>(this, "DevExpress.ExpressApp.Model.IModelNode.get_NodeCount");
            }
        }

        /// <summary>
        /// Gets the value of IModelViewsRelationV2Base.get_RelationType()
        /// </summary>
        string global::Fentania.Model.IModelViewsRelationV2Base.RelationType
        {
            // Read-only RelationType from the relation base interface, handled like
            // DisplayProperty.
            get
            {
                var stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubBehavior != null)
                {
                    var callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelViewsRelationV2Base), "RelationType", true, typeof(string));
                    stubBehavior.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2Base), callback);
                }
                // RelationTypeGet is independent of DisplayPropertyGet, although both return
                // strings from the same base interface.
                var func = RelationTypeGet;
                if (func != null)
                    return func();
                // Falls back under the get_RelationType name of the relation base interface.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Master, string>(this, "Fentania.Model.IModelViewsRelationV2Base.get_RelationType");
            }
        }

        /// <summary>
        /// Gets the value of IModelNode.get_Application()
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelApplication global::DevExpress.ExpressApp.Model.IModelNode.Application
        {
            // Application of the model node. It is read-only and not tied to Root or Parent.
            get
            {
                var stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubBehavior != null)
                {
                    var callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Application", true, typeof(global::DevExpress.ExpressApp.Model.IModelApplication));
                    stubBehavior.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback);
                }
                // ApplicationGet is consulted on its own. Stubbing Root does not change what
                // Application returns.
                var func = ApplicationGet;
                if (func != null)
                    return func();
                // No delegate, so the behavior returns or throws for get_Application.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Master, global::DevExpress.ExpressApp.Model.IModelApplication>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Application");
            }
        }

        /// <summary>
        /// Stub method for IModelNode.AddNode[NodeType]()
        /// </summary>
        NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>()
        {
            // Generic method. The observer check runs before the delegate lookup, as for
            // properties.
            var stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubBehavior != null)
            {
                // The callback is a delegate over this same explicit method, so invoking it
                // re-enters the stub, including the observer notification.
                var callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).AddNode<NodeType>);
                stubBehavior.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> func;
            // The lookup uses the closed Func<NodeType> for this call. A delegate registered only
            // for another type argument is not found here.
            if (___addNodeOf1s.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType>>(out func))
                return func();
            // No matching delegate, so the behavior supplies a NodeType result under the name
            // AddNode, a name shared with the id overload.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Master, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }

        /// <summary>
        /// Stub method for IModelNode.Remove()
        /// </summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.Remove()
        {
            // The public field shares the name Remove with the interface method. Implementing the
            // method explicitly lets both exist.
            var stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubBehavior != null)
            {
                var callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::DevExpress.ExpressApp.Model.IModelNode)this).Remove);
                stubBehavior.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback);
            }
            // Reads the delegate field named Remove, not this method.
            var func = Remove;
            if (func != null)
                func();
            else
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelViewsRelationV2Master>(this, "DevExpress.ExpressApp.Model.IModelNode.Remove");
        }

        /// <summary>
        /// Stub method for IModelNode.GetNode(String id)
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(string id)
        {
            // Overload taking a string id. The id is forwarded unchanged, even when it is null, to
            // the observer and to the delegate.
            var stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubBehavior != null)
            {
                var callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetNode);
                stubBehavior.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback, id);
            }
            // GetNodeString serves only the string overload. GetNodeInt32 is a separate field.
            var func = GetNodeString;
            if (func != null)
                return func(id);
            // Both GetNode overloads pass the same name to Result, so the name alone does not tell
            // the behavior which overload ran.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Master, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }

        /// <summary>
        /// Stub method for IModelNode.GetNode(Int32 index)
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(int index)
        {
            // Overload taking an int index. The stub does not check the index against NodeCount.
            var stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubBehavior != null)
            {
                var callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetNode);
                stubBehavior.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback, index);
            }
            // GetNodeInt32 decides the node for each index, for example returning null for index 5
            // if the delegate does so.
            var func = GetNodeInt32;
            if (func != null)
                return func(index);
            // Uses the same fallback name as the string overload.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Master, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }

        /// <summary>
        /// Stub method for IModelNode.AddNode[NodeType](String id)
        /// </summary>
        NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>(string id)
        {
            // Id overload of AddNode. The id goes to the observer with the callback.
            var stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubBehavior != null)
            {
                // The callback is bound to the Func<string, NodeType> overload, and C# picks it by
                // that delegate type.
                var callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).AddNode<NodeType>);
                stubBehavior.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback, id);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> func;
            // The lookup uses the id-taking map, so delegates registered through AddNodeOf1 are
            // not considered here.
            if (___addNodeOf1Strings.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType>>(out func))
                return func(id);
            // Uses the same fallback name as the parameterless AddNode.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Master, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }

        /// <summary>
        /// Stub method for IModelNode.GetValue[ValueType](String name)
        /// </summary>
        ValueType global::DevExpress.ExpressApp.Model.IModelNode.GetValue<ValueType>(string name)
        {
            // Generic read keyed by name. The stub stores no values, so SetValue calls have no
            // effect on what GetValue returns.
            var stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubBehavior != null)
            {
                // The callback is bound to the closed GetValue<ValueType>, so replaying it reads
                // the same value type.
                var callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetValue<ValueType>);
                stubBehavior.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback, name);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> func;
            // Finds the delegate registered for this ValueType. Delegates for other value types
            // are ignored, even for the same name.
            if (___getValueOf1Strings.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType>>(out func))
                return func(name);
            // Unmatched value types fall back to the behavior under the GetValue name.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Master, ValueType>(this, "DevExpress.ExpressApp.Model.IModelNode.GetValue");
        }

        /// <summary>
        /// Stub method for IModelNode.ClearValue(String name)
        /// </summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.ClearValue(string name)
        {
            // ClearValue has one delegate, not one per type. It receives the name only.
            var stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubBehavior != null)
            {
                var callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>(((global::DevExpress.ExpressApp.Model.IModelNode)this).ClearValue);
                stubBehavior.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback, name);
            }
            // Calling ClearValue does not affect HasValue or GetValue unless the test's delegates
            // share state.
            var func = ClearValueString;
            if (func != null)
                func(name);
            else
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelViewsRelationV2Master>(this, "DevExpress.ExpressApp.Model.IModelNode.ClearValue");
        }

        /// <summary>
        /// Stub method for IModelNode.HasValue(String name)
        /// </summary>
        bool global::DevExpress.ExpressApp.Model.IModelNode.HasValue(string name)
        {
            // HasValue answers only through HasValueString or the behavior. It does not track
            // SetValue or ClearValue calls.
            var stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubBehavior != null)
            {
                var callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool>(((global::DevExpress.ExpressApp.Model.IModelNode)this).HasValue);
                stubBehavior.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback, name);
            }
            var func = HasValueString;
            // For example, a delegate returning name == "Delay" makes HasValue("Delay") true and
            // every other name false.
            if (func != null)
                return func(name);
            // Fallback is the behavior's bool for HasValue, false under a default-value behavior.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Master, bool>(this, "DevExpress.ExpressApp.Model.IModelNode.HasValue");
        }

        /// <summary>
        /// Stub method for IModelNode.SetValue[ValueType](String name, ValueType value)
        /// </summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.SetValue<ValueType>(string name, ValueType value)
        {
            // Generic write. Both name and value are reported to the observer.
            var stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubBehavior != null)
            {
                // Bound to the closed SetValue<ValueType>, so replaying the callback writes with
                // the same value type.
                var callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).SetValue<ValueType>);
                stubBehavior.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback, name, value);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> func;
            // Looks up the Action registered for this ValueType. SetValue<int> and
            // SetValue<string> can run different delegates.
            if (___setValueOf1StringM0s.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType>>(out func))
                func(name, value);
            else
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelViewsRelationV2Master>(this, "DevExpress.ExpressApp.Model.IModelNode.SetValue");
        }
    }
}
