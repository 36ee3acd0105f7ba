/*
 * Provides a configurable test double for IModelViewsRelationV2Details and the interfaces it
 * extends, so tests can hand it to code that expects a relation model node. Every interface member
 * follows the same path: it first reports the call to the instance observer when one is attached,
 * then runs the delegate the test assigned, and otherwise asks the instance behavior for a result.
 * Non-generic members read public delegate fields, while the generic members AddNode, GetValue and
 * SetValue look up delegates stored in StubDelegateMap fields by their closed delegate type. The
 * read-write properties Index, Delay and RelationCriteria can lazily receive a shared value holder
 * from the behavior, so a value set through the interface is returned by a later get.
 */
namespace Fentania.Model.Fakes
{
    using DevExpress.ExpressApp.Model;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using Microsoft.QualityTools.Testing.Fakes;

    /// <summary>
    /// All interface members are implemented explicitly, so they are reached only through an
    /// interface reference; tests configure them by assigning the public delegate fields or calling
    /// the registration methods below before the code under test runs.
    /// </summary>
    [StubClass(typeof(IModelViewsRelationV2Details))]
    [DebuggerDisplay("Stub of IModelViewsRelationV2Details")]
    [DebuggerNonUserCode]
    public class StubIModelViewsRelationV2Details : StubBase<IModelViewsRelationV2Details>, IModelViewsRelationV2Details, IModelViewsRelationV2Base, IModelViewsRelationV2NotIndependent, IModelNode
    {
        /// <summary>
        /// Answers IModelNode.GetNode(int) with the requested index; while null, that call falls
        /// back to the instance behavior.
        /// </summary>
        public FakesDelegates.Func<int, IModelNode> GetNodeInt32;

        /// <summary>
        /// Answers IModelNode.GetNode(string) with the requested id; kept apart from the int
        /// overload so each overload can be configured on its own.
        /// </summary>
        public FakesDelegates.Func<string, IModelNode> GetNodeString;

        /// <summary>
        /// Answers IModelNode.HasValue with the value name passed in; a null field sends the
        /// question to the behavior instead.
        /// </summary>
        public FakesDelegates.Func<string, bool> HasValueString;

        /// <summary>
        /// Runs for IModelNode.ClearValue with the value name; when unset, the behavior's void
        /// handling is used.
        /// </summary>
        public FakesDelegates.Action<string> ClearValueString;

        /// <summary>
        /// Shares its name with IModelNode.Remove, which does not clash because that method is
        /// implemented explicitly; assigning this field is how a test gives Remove a body.
        /// </summary>
        public FakesDelegates.Action Remove;

        /// <summary>
        /// Supplies IModelNode.Application; none of these getter fields keep a value of their own,
        /// so each read calls the delegate again.
        /// </summary>
        public FakesDelegates.Func<IModelApplication> ApplicationGet;

        public FakesDelegates.Func<IModelNode> RootGet;

        public FakesDelegates.Func<IModelNode> ParentGet;

        public FakesDelegates.Func<int> NodeCountGet;

        /// <summary>
        /// The Index getter and the setter below are normally assigned together; if both are still
        /// null when Index is used, AttachBackingFieldToIndex may fill them from the behavior.
        /// </summary>
        public FakesDelegates.Func<Nullable<int>> IndexGet;

        /// <summary>
        /// Receives every value written to IModelNode.Index, including null, because the property
        /// type is a nullable int.
        /// </summary>
        public FakesDelegates.Action<Nullable<int>> IndexSetNullableOfInt32;

        public FakesDelegates.Func<IModelParameters> ParametersGet;

        public FakesDelegates.Func<Type> MasterObjectTypeGet;

        public FakesDelegates.Func<Type> DetailsObjectTypeGet;

        /// <summary>
        /// Together with DelaySetInt32 forms the pair that AttachBackingFieldToDelay fills only
        /// when both are null.
        /// </summary>
        public FakesDelegates.Func<int> DelayGet;

        public FakesDelegates.Action<int> DelaySetInt32;

        /// <summary>
        /// Together with RelationCriteriaSetString forms the pair that
        /// AttachBackingFieldToRelationCriteria may fill; a test that assigns only one of the two
        /// prevents that automatic pairing.
        /// </summary>
        public FakesDelegates.Func<string> RelationCriteriaGet;

        public FakesDelegates.Action<string> RelationCriteriaSetString;

        /// <summary>
        /// DisplayProperty and RelationType are read-only on the interface, so each has only a
        /// getter field.
        /// </summary>
        public FakesDelegates.Func<string> DisplayPropertyGet;

        public FakesDelegates.Func<string> RelationTypeGet;

        /// <summary>
        /// Collects the delegates registered through AddNodeOf1, one per NodeType; the
        /// parameterless AddNode call later picks the entry whose delegate type matches its own
        /// type argument.
        /// </summary>
        private StubDelegateMap ___addNodeOf1s;

        /// <summary>
        /// Registers the body for AddNode&lt;NodeType&gt;() for one concrete NodeType; call it once
        /// per node type the code under test will request.
        /// </summary>
        public void AddNodeOf1<NodeType>(FakesDelegates.Func<NodeType> stub)
        {
            // Concat adds the new delegate to the map built so far, so registering for several
            // node types keeps all of them; the field starts out empty.
            this.___addNodeOf1s = StubDelegateMap.Concat(this.___addNodeOf1s, (Delegate)(object)stub);
        }

        /// <summary>
        /// A separate map for the AddNode overload that takes an id, so registrations for the two
        /// overloads never answer each other's calls.
        /// </summary>
        private StubDelegateMap ___addNodeOf1Strings;

        /// <summary>
        /// The registered delegate receives the id passed to AddNode and returns the node for it.
        /// </summary>
        public void AddNodeOf1String<NodeType>(FakesDelegates.Func<string, NodeType> stub)
        {
            this.___addNodeOf1Strings = StubDelegateMap.Concat(this.___addNodeOf1Strings, (Delegate)(object)stub);
        }

        /// <summary>
        /// Holds the GetValue delegates keyed by ValueType; a delegate registered for one value
        /// type does not serve GetValue for another.
        /// </summary>
        private StubDelegateMap ___getValueOf1Strings;

        /// <summary>
        /// Registers how GetValue&lt;ValueType&gt;(name) answers for one ValueType; the delegate
        /// receives the value name.
        /// </summary>
        public void GetValueOf1String<ValueType>(FakesDelegates.Func<string, ValueType> stub)
        {
            this.___getValueOf1Strings = StubDelegateMap.Concat(this.___getValueOf1Strings, (Delegate)(object)stub);
        }

        /// <summary>
        /// Holds the SetValue delegates keyed by ValueType, paired with GetValueOf1String when a
        /// test wants values to round-trip.
        /// </summary>
        private StubDelegateMap ___setValueOf1StringM0s;

        /// <summary>
        /// Registers the action that SetValue&lt;ValueType&gt; runs with the name and value for one
        /// ValueType.
        /// </summary>
        public void SetValueOf1StringM0<ValueType>(FakesDelegates.Action<string, ValueType> stub)
        {
            this.___setValueOf1StringM0s = StubDelegateMap.Concat(this.___setValueOf1StringM0s, (Delegate)(object)stub);
        }

        /// <summary>
        /// Leaves every delegate and map unset, so until a test configures members each call is
        /// answered by the instance behavior.
        /// </summary>
        public StubIModelViewsRelationV2Details()
        {
        }

        /// <summary>
        /// Like every member below, this property first reports to the observer, then prefers the
        /// test's delegate, and only then falls back to the behavior.
        /// </summary>
        IModelApplication IModelNode.Application
        {
            get
            {
                // The observer is read again on each call, so one attached or removed between
                // calls affects the next access.
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // BindProperty builds a delegate for this getter so the observer records which
                    // member was entered, not just that a call happened.
                    FakesDelegates.Func<IModelApplication> f = (FakesDelegates.Func<IModelApplication>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IModelApplication>), this, typeof(IModelNode), "Application", true, typeof(IModelApplication));
                    observer.Enter(typeof(IModelNode), f);
                }
                // Copying the field into a local means the null check and the call use the same
                // delegate even if the field is reassigned in between.
                FakesDelegates.Func<IModelApplication> func = this.ApplicationGet;
                if (func != null)
                {
                    return func();
                }
                else
                {
                    // The full member name lets the behavior tell which member it is answering;
                    // whether it returns a default or throws depends on the behavior attached to
                    // the stub.
                    return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Details, IModelApplication>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Application");
                }
            }
        }

        /// <summary>
        /// Parent is served only by ParentGet or the behavior; nothing links it to Root or to nodes
        /// returned by AddNode.
        /// </summary>
        IModelNode IModelNode.Parent
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<IModelNode> f = (FakesDelegates.Func<IModelNode>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IModelNode>), this, typeof(IModelNode), "Parent", true, typeof(IModelNode));
                    observer.Enter(typeof(IModelNode), f);
                }
                FakesDelegates.Func<IModelNode> func = this.ParentGet;
                if (func != null)
                {
                    return func();
                }
                else
                {
                    return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Details, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Parent");
                }
            }
        }

        /// <summary>
        /// NodeCount comes from NodeCountGet and is not derived from GetNode or AddNode, so a test
        /// that stubs both must keep them consistent itself.
        /// </summary>
        int IModelNode.NodeCount
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<int> f = (FakesDelegates.Func<int>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<int>), this, typeof(IModelNode), "NodeCount", true, typeof(int));
                    observer.Enter(typeof(IModelNode), f);
                }
                FakesDelegates.Func<int> func = this.NodeCountGet;
                if (func != null)
                {
                    return func();
                }
                else
                {
                    return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Details, int>(this, "DevExpress.ExpressApp.Model.IModelNode.get_NodeCount");
                }
            }
        }

        /// <summary>
        /// A generic method cannot use a single delegate field, so the registered delegate is found
        /// by its closed type at call time.
        /// </summary>
        NodeType IModelNode.AddNode<NodeType>()
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // The observer gets a delegate bound to this method with the current NodeType, so
                // the record shows which instantiation was called.
                FakesDelegates.Func<NodeType> f = new FakesDelegates.Func<NodeType>(((IModelNode)this).AddNode<NodeType>);
                observer.Enter(typeof(IModelNode), f);
            }
            FakesDelegates.Func<NodeType> func;
            // Matching is by exact delegate type: if only AddNodeOf1<IModelNode> was registered,
            // AddNode<IModelNode>() uses it, but a call with any other NodeType finds nothing and
            // goes to the behavior.
            if (this.___addNodeOf1s.TryGetValue<FakesDelegates.Func<NodeType>>(out func))
            {
                return func();
            }
            else
            {
                // Both AddNode overloads report the same name here, so the behavior receives no
                // name that tells them apart.
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Details, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
            }
        }

        /// <summary>
        /// The id is passed to the observer and to the registered delegate unchanged, including a
        /// null id.
        /// </summary>
        NodeType IModelNode.AddNode<NodeType>(string id)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<string, NodeType> f = new FakesDelegates.Func<string, NodeType>(((IModelNode)this).AddNode<NodeType>);
                observer.Enter(typeof(IModelNode), f, id);
            }
            FakesDelegates.Func<string, NodeType> func;
            // Only delegates registered through AddNodeOf1String are searched; a parameterless
            // registration for the same NodeType is ignored here.
            if (this.___addNodeOf1Strings.TryGetValue<FakesDelegates.Func<string, NodeType>>(out func))
            {
                return func(id);
            }
            else
            {
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Details, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
            }
        }

        /// <summary>
        /// GetNode with an index is served by the GetNodeInt32 field; the index is handed to the
        /// delegate with no range check, so out-of-range handling is up to the test's delegate.
        /// </summary>
        IModelNode IModelNode.GetNode(int index)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<int, IModelNode> f = new FakesDelegates.Func<int, IModelNode>(((IModelNode)this).GetNode);
                observer.Enter(typeof(IModelNode), f, index);
            }
            FakesDelegates.Func<int, IModelNode> func = this.GetNodeInt32;
            if (func != null)
            {
                return func(index);
            }
            else
            {
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Details, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
            }
        }

        /// <summary>
        /// The string overload reports the same behavior name as the index overload but reads its
        /// own GetNodeString field.
        /// </summary>
        IModelNode IModelNode.GetNode(string id)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<string, IModelNode> f = new FakesDelegates.Func<string, IModelNode>(((IModelNode)this).GetNode);
                observer.Enter(typeof(IModelNode), f, id);
            }
            FakesDelegates.Func<string, IModelNode> func = this.GetNodeString;
            if (func != null)
            {
                return func(id);
            }
            else
            {
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Details, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
            }
        }

        /// <summary>
        /// The value name is passed through unchanged; the lookup key is the ValueType argument
        /// only, not the name.
        /// </summary>
        ValueType IModelNode.GetValue<ValueType>(string name)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<string, ValueType> f = new FakesDelegates.Func<string, ValueType>(((IModelNode)this).GetValue<ValueType>);
                observer.Enter(typeof(IModelNode), f, name);
            }
            FakesDelegates.Func<string, ValueType> func;
            // With a delegate registered for int only, GetValue<int>("Delay") calls it with
            // "Delay", while GetValue<string>("Delay") finds no entry and asks the behavior.
            if (this.___getValueOf1Strings.TryGetValue<FakesDelegates.Func<string, ValueType>>(out func))
            {
                return func(name);
            }
            else
            {
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Details, ValueType>(this, "DevExpress.ExpressApp.Model.IModelNode.GetValue");
            }
        }

        /// <summary>
        /// HasValue and GetValue are configured separately, so a stubbed GetValue does not make
        /// HasValue report true.
        /// </summary>
        bool IModelNode.HasValue(string name)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<string, bool> f = new FakesDelegates.Func<string, bool>(((IModelNode)this).HasValue);
                observer.Enter(typeof(IModelNode), f, name);
            }
            FakesDelegates.Func<string, bool> func = this.HasValueString;
            if (func != null)
            {
                return func(name);
            }
            else
            {
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Details, bool>(this, "DevExpress.ExpressApp.Model.IModelNode.HasValue");
            }
        }

        /// <summary>
        /// Both the name and the value are reported to the observer, so a recorded call includes
        /// what was written.
        /// </summary>
        void IModelNode.SetValue<ValueType>(string name, ValueType value)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Action<string, ValueType> f = new FakesDelegates.Action<string, ValueType>(((IModelNode)this).SetValue<ValueType>);
                observer.Enter(typeof(IModelNode), f, name, value);
            }
            FakesDelegates.Action<string, ValueType> action;
            // As with GetValue, the lookup uses only ValueType; SetValue<bool> and SetValue<int>
            // need separate registrations.
            if (this.___setValueOf1StringM0s.TryGetValue<FakesDelegates.Action<string, ValueType>>(out action))
            {
                action(name, value);
                return;
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsRelationV2Details>(this, "DevExpress.ExpressApp.Model.IModelNode.SetValue");
                return;
            }
        }

        /// <summary>
        /// ClearValue does not touch any value kept by a GetValue or SetValue delegate; a test that
        /// wants clearing to take effect must wire that itself.
        /// </summary>
        void IModelNode.ClearValue(string name)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Action<string> f = new FakesDelegates.Action<string>(((IModelNode)this).ClearValue);
                observer.Enter(typeof(IModelNode), f, name);
            }
            FakesDelegates.Action<string> func = this.ClearValueString;
            if (func != null)
            {
                func(name);
                return;
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsRelationV2Details>(this, "DevExpress.ExpressApp.Model.IModelNode.ClearValue");
                return;
            }
        }

        void IModelNode.Remove()
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // The cast to IModelNode is needed to name the explicit Remove method, because
                // inside this class the simple name Remove refers to the delegate field.
                FakesDelegates.Action f = new FakesDelegates.Action(((IModelNode)this).Remove);
                observer.Enter(typeof(IModelNode), f);
            }
            // This reads the public Remove field, not the interface method, so there is no
            // recursion.
            FakesDelegates.Action action = this.Remove;
            if (action != null)
            {
                action();
                return;
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsRelationV2Details>(this, "DevExpress.ExpressApp.Model.IModelNode.Remove");
                return;
            }
        }

        /// <summary>
        /// Runs on every Index access; the holder is created only if the test assigned neither
        /// delegate and the behavior supplies a starting value, so a test's own delegates are never
        /// replaced.
        /// </summary>
        public void AttachBackingFieldToIndex()
        {
            IStubBehavior behavior = ((IStub)this).InstanceBehavior;
            Nullable<int> value;
            // If the behavior returns no value, nothing is attached and the check repeats on the
            // next access; once attached, both fields are non-null and later calls do nothing.
            if (((this.IndexSetNullableOfInt32 == null) && (this.IndexGet == null)) && behavior.TryGetValue<Nullable<int>>(this, out value))
            {
                // The getter and setter come from one holder and share its value: after Index = 5,
                // a later get returns 5 until the next set.
                StubValueHolder<Nullable<int>> holder = new StubValueHolder<Nullable<int>>(value);
                this.IndexGet = holder.GetGetter();
                this.IndexSetNullableOfInt32 = holder.GetSetter();
            }
        }

        Nullable<int> IModelNode.Index
        {
            get
            {
                // Attaching before the delegate is read lets the very first get already use the
                // holder instead of the behavior fallback.
                this.AttachBackingFieldToIndex();
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<Nullable<int>> f = (FakesDelegates.Func<Nullable<int>>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<Nullable<int>>), this, typeof(IModelNode), "Index", true, typeof(Nullable<int>));
                    observer.Enter(typeof(IModelNode), f);
                }
                FakesDelegates.Func<Nullable<int>> func = this.IndexGet;
                if (func != null)
                {
                    return func();
                }
                else
                {
                    return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Details, Nullable<int>>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Index");
                }
            }

            set
            {
                // Attaching in the setter too means a write that comes before any read is still
                // stored and later returned.
                this.AttachBackingFieldToIndex();
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Action<Nullable<int>> f = (FakesDelegates.Action<Nullable<int>>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<Nullable<int>>), this, typeof(IModelNode), "Index", false, typeof(Nullable<int>));
                    // The value written is included in the observer record, including a null that
                    // clears the index.
                    observer.Enter(typeof(IModelNode), f, value);
                }
                FakesDelegates.Action<Nullable<int>> func = this.IndexSetNullableOfInt32;
                if (func != null)
                {
                    // The setter delegate receives the value as given; no range or null check is
                    // made here.
                    func(value);
                    return;
                }
                else
                {
                    ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsRelationV2Details>(this, "DevExpress.ExpressApp.Model.IModelNode.set_Index");
                    return;
                }
            }
        }

        IModelNode IModelNode.Root
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<IModelNode> f = (FakesDelegates.Func<IModelNode>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IModelNode>), this, typeof(IModelNode), "Root", true, typeof(IModelNode));
                    observer.Enter(typeof(IModelNode), f);
                }
                FakesDelegates.Func<IModelNode> func = this.RootGet;
                if (func != null)
                {
                    return func();
                }
                else
                {
                    return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Details, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Root");
                }
            }
        }

        /// <summary>
        /// Parameters is read-only and has no backing holder, so every read calls ParametersGet or
        /// the behavior again.
        /// </summary>
        IModelParameters IModelViewsRelationV2NotIndependent.Parameters
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<IModelParameters> f = (FakesDelegates.Func<IModelParameters>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IModelParameters>), this, typeof(IModelViewsRelationV2NotIndependent), "Parameters", true, typeof(IModelParameters));
                    observer.Enter(typeof(IModelViewsRelationV2NotIndependent), f);
                }
                FakesDelegates.Func<IModelParameters> func = this.ParametersGet;
                if (func != null)
                {
                    return func();
                }
                else
                {
                    // Members declared by the project's own interfaces report names under
                    // Fentania.Model, which is how the behavior can tell them from the IModelNode
                    // members.
                    return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Details, IModelParameters>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.get_Parameters");
                }
            }
        }

        /// <summary>
        /// MasterObjectType and DetailsObjectType are served by separate fields, so nothing here
        /// ties the two types together.
        /// </summary>
        Type IModelViewsRelationV2NotIndependent.MasterObjectType
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<Type> f = (FakesDelegates.Func<Type>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<Type>), this, typeof(IModelViewsRelationV2NotIndependent), "MasterObjectType", true, typeof(Type));
                    observer.Enter(typeof(IModelViewsRelationV2NotIndependent), f);
                }
                FakesDelegates.Func<Type> func = this.MasterObjectTypeGet;
                if (func != null)
                {
                    return func();
                }
                else
                {
                    return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Details, Type>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.get_MasterObjectType");
                }
            }
        }

        /// <summary>
        /// Works like AttachBackingFieldToIndex for the int Delay property: a holder is created
        /// only while both Delay delegates are null and the behavior yields a starting value.
        /// </summary>
        public void AttachBackingFieldToDelay()
        {
            IStubBehavior behavior = ((IStub)this).InstanceBehavior;
            int value;
            // The behavior is asked for an int value, so the starting Delay comes from the
            // behavior, not from this class.
            if (((this.DelaySetInt32 == null) && (this.DelayGet == null)) && behavior.TryGetValue<int>(this, out value))
            {
                StubValueHolder<int> holder = new StubValueHolder<int>(value);
                this.DelayGet = holder.GetGetter();
                this.DelaySetInt32 = holder.GetSetter();
            }
        }

        int IModelViewsRelationV2NotIndependent.Delay
        {
            get
            {
                // Attaching first means a Delay value set earlier through the interface is what
                // this get returns.
                this.AttachBackingFieldToDelay();
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<int> f = (FakesDelegates.Func<int>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<int>), this, typeof(IModelViewsRelationV2NotIndependent), "Delay", true, typeof(int));
                    observer.Enter(typeof(IModelViewsRelationV2NotIndependent), f);
                }
                FakesDelegates.Func<int> func = this.DelayGet;
                if (func != null)
                {
                    return func();
                }
                else
                {
                    return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Details, int>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.get_Delay");
                }
            }

            set
            {
                // A Delay written before any read is kept in the shared holder when one was
                // attached.
                this.AttachBackingFieldToDelay();
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Action<int> f = (FakesDelegates.Action<int>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<int>), this, typeof(IModelViewsRelationV2NotIndependent), "Delay", false, typeof(int));
                    observer.Enter(typeof(IModelViewsRelationV2NotIndependent), f, value);
                }
                // Negative or zero delays are passed to the delegate as they are; this class does
                // not limit the range.
                FakesDelegates.Action<int> func = this.DelaySetInt32;
                if (func != null)
                {
                    func(value);
                    return;
                }
                else
                {
                    ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsRelationV2Details>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.set_Delay");
                    return;
                }
            }
        }

        Type IModelViewsRelationV2NotIndependent.DetailsObjectType
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<Type> f = (FakesDelegates.Func<Type>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<Type>), this, typeof(IModelViewsRelationV2NotIndependent), "DetailsObjectType", true, typeof(Type));
                    observer.Enter(typeof(IModelViewsRelationV2NotIndependent), f);
                }
                FakesDelegates.Func<Type> func = this.DetailsObjectTypeGet;
                if (func != null)
                {
                    return func();
                }
                else
                {
                    return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Details, Type>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.get_DetailsObjectType");
                }
            }
        }

        /// <summary>
        /// Works like the other backing-field methods for the string RelationCriteria property,
        /// asking the behavior for a starting string.
        /// </summary>
        public void AttachBackingFieldToRelationCriteria()
        {
            IStubBehavior behavior = ((IStub)this).InstanceBehavior;
            string value;
            // Assigning only RelationCriteriaGet keeps the holder from being created, so a later
            // set has no delegate and goes to the behavior.
            if (((this.RelationCriteriaSetString == null) && (this.RelationCriteriaGet == null)) && behavior.TryGetValue<string>(this, out value))
            {
                StubValueHolder<string> holder = new StubValueHolder<string>(value);
                this.RelationCriteriaGet = holder.GetGetter();
                this.RelationCriteriaSetString = holder.GetSetter();
            }
        }

        string IModelViewsRelationV2NotIndependent.RelationCriteria
        {
            get
            {
                // Attaching here means criteria set through the interface are returned unchanged
                // by the next get.
                this.AttachBackingFieldToRelationCriteria();
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<string> f = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(IModelViewsRelationV2NotIndependent), "RelationCriteria", true, typeof(string));
                    observer.Enter(typeof(IModelViewsRelationV2NotIndependent), f);
                }
                FakesDelegates.Func<string> func = this.RelationCriteriaGet;
                if (func != null)
                {
                    return func();
                }
                else
                {
                    return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Details, string>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.get_RelationCriteria");
                }
            }

            set
            {
                this.AttachBackingFieldToRelationCriteria();
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Action<string> f = (FakesDelegates.Action<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(IModelViewsRelationV2NotIndependent), "RelationCriteria", false, typeof(string));
                    // The new criteria string, possibly null or empty, is reported to the observer
                    // before it is stored.
                    observer.Enter(typeof(IModelViewsRelationV2NotIndependent), f, value);
                }
                FakesDelegates.Action<string> func = this.RelationCriteriaSetString;
                if (func != null)
                {
                    // The string is handed over unparsed; any checking of criteria syntax is left
                    // to the test's delegate.
                    func(value);
                    return;
                }
                else
                {
                    ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsRelationV2Details>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.set_RelationCriteria");
                    return;
                }
            }
        }

        /// <summary>
        /// DisplayProperty comes from IModelViewsRelationV2Base and, being read-only, has no
        /// backing holder.
        /// </summary>
        string IModelViewsRelationV2Base.DisplayProperty
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<string> f = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(IModelViewsRelationV2Base), "DisplayProperty", true, typeof(string));
                    observer.Enter(typeof(IModelViewsRelationV2Base), f);
                }
                FakesDelegates.Func<string> func = this.DisplayPropertyGet;
                if (func != null)
                {
                    return func();
                }
                else
                {
                    return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Details, string>(this, "Fentania.Model.IModelViewsRelationV2Base.get_DisplayProperty");
                }
            }
        }

        /// <summary>
        /// RelationType is served only by RelationTypeGet or the behavior; no value set elsewhere
        /// on the stub affects it.
        /// </summary>
        string IModelViewsRelationV2Base.RelationType
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<string> f = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(IModelViewsRelationV2Base), "RelationType", true, typeof(string));
                    observer.Enter(typeof(IModelViewsRelationV2Base), f);
                }
                FakesDelegates.Func<string> func = this.RelationTypeGet;
                if (func != null)
                {
                    return func();
                }
                else
                {
                    // As with the other base-interface members, the name under
                    // IModelViewsRelationV2Base identifies this getter to the behavior.
                    return ((IStub)this).InstanceBehavior.Result<StubIModelViewsRelationV2Details, string>(this, "Fentania.Model.IModelViewsRelationV2Base.get_RelationType");
                }
            }
        }
    }
}
