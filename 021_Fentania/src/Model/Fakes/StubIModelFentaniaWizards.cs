/*
 * Test double for the wizard-list model node, used in place of a real IModelFentaniaWizards so
 * tests can decide what each member returns. Members of that interface and of the DevExpress node,
 * list and collection interfaces it brings in are implemented explicitly. Most of them are routed
 * through a public delegate field, and generic methods use a per-type delegate map instead. A
 * routed call first reports itself to the instance observer when one is set, then runs the
 * matching delegate if one is assigned, and otherwise hands the call, by member name, to the
 * instance behavior. The two message templates and Index can act as plain stored values once a
 * backing field is attached, and their accessors try to attach it on every call. Tests set the
 * fields or call the generic setter methods first, then cast the stub to the interface and call
 * through it.
 */
using Microsoft.QualityTools.Testing.Fakes;
using DevExpress.ExpressApp.Model;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Fentania.Model.Fakes
{
    /// <summary>Stub type of Fentania.Model.IModelFentaniaWizards</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(global::Fentania.Model.IModelFentaniaWizards))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of IModelFentaniaWizards")]
    public class StubIModelFentaniaWizards : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Model.IModelFentaniaWizards>, global::Fentania.Model.IModelFentaniaWizards
    {
        
        #region Methods
        /// <summary>Sets the stub of IModelNode.AddNode()</summary>
        public void AddNodeOf1<NodeType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> stub)
        {
            // A generic method can't be served by one delegate field, so the stub is stored in a
            // map keyed by its closed delegate type. A stub registered with NodeType IModelWizard
            // answers only AddNode<IModelWizard>() calls. A call with any other type argument
            // finds no entry and goes to the instance behavior, so each type argument a test uses
            // needs its own registration.
            this.___addNodeOf1s = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___addNodeOf1s, (global::System.Delegate)stub);
        }
        /// <summary>Sets the stub of IModelNode.AddNode(String id)</summary>
        public void AddNodeOf1String<NodeType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> stub)
        {
            // Same scheme as the parameterless overload, but keyed by Func<string, NodeType> in a
            // separate map. The id given to the interface call is passed on to the registered
            // delegate unchanged, so the delegate can create or look up a node per id.
            this.___addNodeOf1Strings = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___addNodeOf1Strings, (global::System.Delegate)stub);
        }
        /// <summary>Sets the stub of IModelNode.GetValue()</summary>
        public void GetValueOf1String<ValueType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> stub)
        {
            // Keyed by Func<string, ValueType>, so GetValue<int>("Name") and
            // GetValue<string>("Name") are looked up separately and need one registration each.
            // Nothing links this map to the SetValue map, so a value written through SetValue is
            // not read back here unless the test's delegates share state themselves.
            this.___getValueOf1Strings = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___getValueOf1Strings, (global::System.Delegate)stub);
        }
        /// <summary>Sets the stub of IModelList`1.GetNodes()</summary>
        public void GetNodesOf1<SpecificNodeType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<SpecificNodeType>> stub) where SpecificNodeType : global::Fentania.Model.IModelWizard
        {
            // The constraint repeats the one on the interface method, so only types derived from
            // IModelWizard can be registered. The lookup uses the closed
            // Func<IEnumerable<SpecificNodeType>> type, so a registration for one node type does
            // not answer GetNodes calls for another.
            this.___getNodesOf1s = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___getNodesOf1s, (global::System.Delegate)stub);
        }
        /// <summary>Sets the stub of IModelNode.SetValue()</summary>
        public void SetValueOf1StringM0<ValueType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> stub)
        {
            // Keyed by Action<string, ValueType>; a registered delegate receives both the name and
            // the value. Values passed here are not stored by the stub, and HasValue and GetValue
            // keep giving whatever their own stubs give.
            this.___setValueOf1StringM0s = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___setValueOf1StringM0s, (global::System.Delegate)stub);
        }
        #endregion
        /// <summary>
        /// Nothing is initialised, so every delegate field and map starts out null and every call
        /// goes to the instance behavior until a test assigns a handler.
        /// </summary>
        public StubIModelFentaniaWizards ()  {
        }
        #region Fields
        /// <summary>
        /// Each public field handles one interface member, named after the member plus its
        /// parameter type names, with Get and Set marking property accessors. Assigning a field
        /// replaces the previous handler, and setting it back to null restores the fallback to the
        /// instance behavior. Each member reads its field once into a local, so reassigning a field
        /// mid-call does not change the call already running.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelWizard> AddIModelWizard;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> ApplicationGet;
        /// <summary>
        /// Handles only ICollection&lt;IModelWizard&gt;.Clear. The obsolete
        /// IModelList&lt;IModelWizard&gt;.Clear never reads this field.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Clear;
        /// <summary>
        /// Handles IModelList&lt;IModelWizard&gt;.ClearNodes. It is independent of Clear, so
        /// setting one does not answer the other.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ClearNodes;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ClearValueString;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelWizard, bool> ContainsIModelWizard;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelWizard[], int> CopyToIModelWizardArrayInt32;
        /// <summary>
        /// Answers ICollection&lt;IModelWizard&gt;.Count only. IModelNode.NodeCount reads
        /// NodeCountGet instead, so the two can report different numbers unless a test sets both.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> CountGet;
        /// <summary>
        /// Serves the generic IEnumerable&lt;IModelWizard&gt;.GetEnumerator. GetEnumerator01 serves
        /// the non-generic IEnumerable.GetEnumerator, and each must be set on its own for the
        /// enumeration path the code under test takes.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerator<global::Fentania.Model.IModelWizard>> GetEnumerator;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IEnumerator> GetEnumerator01;
        /// <summary>
        /// GetNodeInt32 answers GetNode(int index) and GetNodeString answers GetNode(string id).
        /// The two overloads share nothing.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeInt32;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeString;
        /// <summary>
        /// Answers GetWizard(id) only. The string indexer of IModelList&lt;IModelWizard&gt; reads
        /// ItemGetString, so a lookup by id through the indexer is not covered by this field.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::Fentania.Model.IModelWizard> GetWizardString;
        /// <summary>
        /// Getter and setter fields for GoodbyeMessageTemplate. They are either assigned by the
        /// test or filled together by AttachBackingFieldToGoodbyeMessageTemplate.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GoodbyeMessageTemplateGet;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> GoodbyeMessageTemplateSetString;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> HasValueString;
        /// <summary>
        /// IndexGet and IndexSetNullableOfInt32 work as a pair for IModelNode.Index, in the same
        /// way as the template fields. They carry int? so null is a value they can pass.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int?> IndexGet;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelWizard, int> IndexOfIModelWizard;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int?> IndexSetNullableOfInt32;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, global::Fentania.Model.IModelWizard> InsertInt32IModelWizard;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsReadOnlyGet;
        /// <summary>
        /// ItemGetInt32 and ItemSetInt32IModelWizard serve the IList&lt;IModelWizard&gt; indexer by
        /// position. ItemGetString serves the read-only IModelList&lt;IModelWizard&gt; indexer by
        /// id.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::Fentania.Model.IModelWizard> ItemGetInt32;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::Fentania.Model.IModelWizard> ItemGetString;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, global::Fentania.Model.IModelWizard> ItemSetInt32IModelWizard;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> NodeCountGet;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> ParentGet;
        /// <summary>
        /// Handles the parameterless IModelNode.Remove. RemoveIModelWizard handles
        /// ICollection&lt;IModelWizard&gt;.Remove(item), and the obsolete
        /// IModelList&lt;IModelWizard&gt;.Remove reads neither field.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Remove;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> RemoveAtInt32;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelWizard, bool> RemoveIModelWizard;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> RootGet;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> WelcomeMessageTemplateGet;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> WelcomeMessageTemplateSetString;
        /// <summary>
        /// One map for each generic interface method. Each is written only by the matching public
        /// setter method above and read only by that method's explicit implementation.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1Strings;
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1s;
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___getNodesOf1s;
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___getValueOf1Strings;
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___setValueOf1StringM0s;
        #endregion
        /// <summary>Stubs the property IModelNode.Application.</summary>
        global::DevExpress.ExpressApp.Model.IModelApplication global::DevExpress.ExpressApp.Model.IModelNode.Application
        {
            get
            {
                // The observer is told about the call before any user delegate runs, so the call
                // is recorded even if that delegate throws. It receives a delegate bound to the
                // "Application" property, with true marking the getter.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserver != null)
                    stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), (global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Application", true, typeof(global::DevExpress.ExpressApp.Model.IModelApplication)));
                // Application has no backing-field option, so without ApplicationGet every read
                // goes to the instance behavior.
                var callDelegate = this.ApplicationGet;
                if (callDelegate != null)
                    return callDelegate();
                // The member name passed here names the interface and the accessor,
                // "get_Application". This lets one behavior object tell apart the members it is
                // asked about.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelFentaniaWizards, global::DevExpress.ExpressApp.Model.IModelApplication>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Application");
            }
        }
        
        
        /// <summary>Attaches delegates to emulate <see cref="global::Fentania.Model.IModelFentaniaWizards.GoodbyeMessageTemplate" /> as a property with a backing field.</summary>
        public void AttachBackingFieldToGoodbyeMessageTemplate()
        {
            // Attaching is opt-in per property. The public method can be called by a test to start
            // with a stored value, and both accessors also call it themselves.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            string backingField;
            // Attaching happens only when neither accessor delegate is set and the behavior
            // reports a starting value. If a test assigns only GoodbyeMessageTemplateGet, nothing
            // is attached and writes go to the behavior. Once attached, both fields are non-null,
            // so later calls skip this block and keep the value already stored.
            if (this.GoodbyeMessageTemplateSetString == null && this.GoodbyeMessageTemplateGet == null && behavior.TryGetValue<string>(this, out backingField))
            {
                // The holder starts with the value the behavior supplied in backingField.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string> backingFieldHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string>(backingField);
                // The getter and the setter share one holder, so values round-trip. For example,
                // setting GoodbyeMessageTemplate to "Bye" and then reading it returns "Bye" until
                // the next write or until a test replaces either field.
                this.GoodbyeMessageTemplateGet = backingFieldHolder.GetGetter();
                this.GoodbyeMessageTemplateSetString = backingFieldHolder.GetSetter();
            }
        }
        #region GoodbyeMessageTemplate
        /// <summary>Stubs the property with a backing field.</summary>
        string global::Fentania.Model.IModelFentaniaWizards.GoodbyeMessageTemplate
        {
            get
            {
                // Attaching comes before the getter field is read, so the first read of a fresh
                // stub can already be served by the holder rather than by the behavior.
                AttachBackingFieldToGoodbyeMessageTemplate();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                // The observer receives a binding to the "GoodbyeMessageTemplate" getter, marked
                // by true.
                if (stubObserver != null)
                    stubObserver.Enter(typeof(global::Fentania.Model.IModelFentaniaWizards), (global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelFentaniaWizards), "GoodbyeMessageTemplate", true, typeof(string)));
                var callDelegate = this.GoodbyeMessageTemplateGet;
                if (callDelegate != null)
                    return callDelegate();
                // Reached only when no getter delegate is set and attaching did not apply, for
                // example when the behavior offered no starting value.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelFentaniaWizards, string>(this, "Fentania.Model.IModelFentaniaWizards.get_GoodbyeMessageTemplate");
            }
            set
            {
                // The setter also attaches first, so a write made before any read is stored and
                // can be read back later.
                AttachBackingFieldToGoodbyeMessageTemplate();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                // For the setter the binding is marked false, and the assigned value is passed to
                // the observer as the call's argument.
                if (stubObserver != null)
                    stubObserver.Enter(typeof(global::Fentania.Model.IModelFentaniaWizards), (global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::Fentania.Model.IModelFentaniaWizards), "GoodbyeMessageTemplate", false, typeof(string)), value);
                var callDelegate = this.GoodbyeMessageTemplateSetString;
                if (callDelegate != null)
                {
                    // The early return keeps a handled write from also reaching VoidResult.
                    callDelegate(value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelFentaniaWizards>(this, "Fentania.Model.IModelFentaniaWizards.set_GoodbyeMessageTemplate");
            }
        }
        #endregion
        /// <summary>Attaches delegates to emulate <see cref="global::DevExpress.ExpressApp.Model.IModelNode.Index" /> as a property with a backing field.</summary>
        public void AttachBackingFieldToIndex()
        {
            // Same attach rule as for the templates, applied to the nullable Index property. Both
            // Index fields must be null and the behavior must report a starting int? value.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            int? backingField;
            if (this.IndexSetNullableOfInt32 == null && this.IndexGet == null && behavior.TryGetValue<int?>(this, out backingField))
            {
                // The holder stores int? as given, including null. For example, setting Index to 3
                // and then to null makes later reads return null, not 3.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<int?> backingFieldHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<int?>(backingField);
                this.IndexGet = backingFieldHolder.GetGetter();
                this.IndexSetNullableOfInt32 = backingFieldHolder.GetSetter();
            }
        }
        #region Index
        /// <summary>Stubs the property with a backing field.</summary>
        int? global::DevExpress.ExpressApp.Model.IModelNode.Index
        {
            get
            {
                // Attaching before reading IndexGet lets the first read on a fresh stub come from
                // the holder.
                AttachBackingFieldToIndex();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserver != null)
                    stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), (global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int?>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", true, typeof(int?)));
                var callDelegate = this.IndexGet;
                if (callDelegate != null)
                    return callDelegate();
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelFentaniaWizards, int?>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Index");
            }
            set
            {
                // A write before any read attaches the holder too, so the value set here can be
                // read back.
                AttachBackingFieldToIndex();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserver != null)
                    stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), (global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int?>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", false, typeof(int?)), value);
                var callDelegate = this.IndexSetNullableOfInt32;
                if (callDelegate != null)
                {
                    // A handled write returns here, so the behavior is consulted only when no
                    // setter delegate exists.
                    callDelegate(value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelFentaniaWizards>(this, "DevExpress.ExpressApp.Model.IModelNode.set_Index");
            }
        }
        #endregion
        #region NodeCount
        /// <summary>Stubs the property.</summary>
        int global::DevExpress.ExpressApp.Model.IModelNode.NodeCount
        {
            get
            {
                // NodeCount has no backing field and is not derived from the wizard list. The
                // number comes only from NodeCountGet or from the instance behavior.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserver != null)
                    stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), (global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "NodeCount", true, typeof(int)));
                var callDelegate = this.NodeCountGet;
                if (callDelegate != null)
                    return callDelegate();
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelFentaniaWizards, int>(this, "DevExpress.ExpressApp.Model.IModelNode.get_NodeCount");
            }
        }
        #endregion
        #region Parent
        /// <summary>Stubs the property.</summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Parent
        {
            get
            {
                // Parent is answered only by ParentGet. The stub does not keep it consistent with
                // Root or with nodes added through AddNode.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserver != null)
                    stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), (global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Parent", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode)));
                var callDelegate = this.ParentGet;
                if (callDelegate != null)
                    return callDelegate();
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelFentaniaWizards, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Parent");
            }
        }
        #endregion
        #region Root
        /// <summary>Stubs the property.</summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Root
        {
            get
            {
                // Root is answered only by RootGet and is not worked out from Parent. A test that
                // walks up the tree must set both fields in agreement.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserver != null)
                    stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), (global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Root", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode)));
                var callDelegate = this.RootGet;
                if (callDelegate != null)
                    return callDelegate();
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelFentaniaWizards, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Root");
            }
        }
        #endregion
        /// <summary>Sets the stub of IModelNode.AddNode()</summary>
        NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>()
        {
            // Here the observer gets a delegate made from this very method through an interface
            // cast, closed over NodeType. The recorded call therefore shows which type argument
            // was used.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
                stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), (global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType>)((global::DevExpress.ExpressApp.Model.IModelNode)this).AddNode<NodeType>);
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> callDelegate;
            // The lookup succeeds only if a delegate was registered for exactly Func<NodeType>.
            // Otherwise control falls through to the behavior.
            if (this.___addNodeOf1s.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType>>(out callDelegate))
                return callDelegate();
            // The fallback name is shared by both AddNode overloads, so a behavior sees "AddNode"
            // whichever overload was called.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelFentaniaWizards, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }
        
        /// <summary>Sets the stub of IModelNode.AddNode(String id)</summary>
        NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>(string id)
        {
            // The id is passed to the observer along with the bound delegate, so a recorded call
            // keeps the argument it was made with.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
                stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), (global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType>)((global::DevExpress.ExpressApp.Model.IModelNode)this).AddNode<NodeType>, id);
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> callDelegate;
            // Looked up in the string-overload map, separate from the parameterless one. A
            // registration through AddNodeOf1 does not answer this overload.
            if (this.___addNodeOf1Strings.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType>>(out callDelegate))
                return callDelegate(id);
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelFentaniaWizards, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }
        
        /// <summary>Sets the stub of IModelNode.ClearValue(String name)</summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.ClearValue(string name)
        {
            // ClearValue only forwards the name. It does not change what HasValue or GetValue
            // return, since those have their own handlers.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
                stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), (global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)((global::DevExpress.ExpressApp.Model.IModelNode)this).ClearValue, name);
            var callDelegate = this.ClearValueString;
            if (callDelegate != null)
            {
                // A handled call returns right after the delegate, so the behavior is not also
                // invoked.
                callDelegate(name);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelFentaniaWizards>(this, "DevExpress.ExpressApp.Model.IModelNode.ClearValue");
        }
        
        /// <summary>Sets the stub of IModelNode.GetNode(String id)</summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(string id)
        {
            // The lookup by id uses GetNodeString alone. The stub keeps no node list of its own,
            // so nodes created through AddNode are not found here unless the delegate finds them.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
                stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), (global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode>)((global::DevExpress.ExpressApp.Model.IModelNode)this).GetNode, id);
            var callDelegate = this.GetNodeString;
            if (callDelegate != null)
                return callDelegate(id);
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelFentaniaWizards, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }
        
        /// <summary>Sets the stub of IModelNode.GetNode(Int32 index)</summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(int index)
        {
            // The lookup by position uses GetNodeInt32 alone, and the index goes to the delegate
            // without any range check in the stub.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
                stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), (global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode>)((global::DevExpress.ExpressApp.Model.IModelNode)this).GetNode, index);
            var callDelegate = this.GetNodeInt32;
            if (callDelegate != null)
                return callDelegate(index);
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelFentaniaWizards, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }
        
        /// <summary>Sets the stub of IModelNode.GetValue()</summary>
        ValueType global::DevExpress.ExpressApp.Model.IModelNode.GetValue<ValueType>(string name)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
                stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), (global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType>)((global::DevExpress.ExpressApp.Model.IModelNode)this).GetValue<ValueType>, name);
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> callDelegate;
            // A registration for a different ValueType is never used as a conversion. A call for
            // GetValue<long> with only a GetValue<int> stub falls through to the behavior.
            if (this.___getValueOf1Strings.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType>>(out callDelegate))
                return callDelegate(name);
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelFentaniaWizards, ValueType>(this, "DevExpress.ExpressApp.Model.IModelNode.GetValue");
        }
        
        /// <summary>Sets the stub of IModelNode.HasValue(String name)</summary>
        bool global::DevExpress.ExpressApp.Model.IModelNode.HasValue(string name)
        {
            // HasValue is independent of SetValue and ClearValue. Its answer comes only from
            // HasValueString or, when that is null, from the behavior.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
                stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), (global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool>)((global::DevExpress.ExpressApp.Model.IModelNode)this).HasValue, name);
            var callDelegate = this.HasValueString;
            if (callDelegate != null)
                return callDelegate(name);
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelFentaniaWizards, bool>(this, "DevExpress.ExpressApp.Model.IModelNode.HasValue");
        }
        
        /// <summary>Sets the stub of IModelNode.Remove()</summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.Remove()
        {
            // The field read here is the public Action named Remove. It is distinct from
            // RemoveIModelWizard, which handles the collection's Remove(item).
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
                stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), (global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action)((global::DevExpress.ExpressApp.Model.IModelNode)this).Remove);
            var callDelegate = this.Remove;
            if (callDelegate != null)
            {
                callDelegate();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelFentaniaWizards>(this, "DevExpress.ExpressApp.Model.IModelNode.Remove");
        }
        
        /// <summary>Sets the stub of IModelNode.SetValue()</summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.SetValue<ValueType>(string name, ValueType value)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
                stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), (global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType>)((global::DevExpress.ExpressApp.Model.IModelNode)this).SetValue<ValueType>, name, value);
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> callDelegate;
            // The name and value reach the delegate only when one was registered for this exact
            // ValueType. Otherwise the write goes to VoidResult.
            if (this.___setValueOf1StringM0s.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType>>(out callDelegate))
            {
                callDelegate(name, value);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelFentaniaWizards>(this, "DevExpress.ExpressApp.Model.IModelNode.SetValue");
        }
        
        /// <summary>Sets the stub of IModelFentaniaWizards.GetWizard(String id)</summary>
        global::Fentania.Model.IModelWizard global::Fentania.Model.IModelFentaniaWizards.GetWizard(string id)
        {
            // GetWizard is served by GetWizardString only. The string indexer, ItemGetString, must
            // be set separately if the code under test uses it.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
                stubObserver.Enter(typeof(global::Fentania.Model.IModelFentaniaWizards), (global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::Fentania.Model.IModelWizard>)((global::Fentania.Model.IModelFentaniaWizards)this).GetWizard, id);
            var callDelegate = this.GetWizardString;
            if (callDelegate != null)
                return callDelegate(id);
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelFentaniaWizards, global::Fentania.Model.IModelWizard>(this, "Fentania.Model.IModelFentaniaWizards.GetWizard");
        }
        #region Count
        /// <summary>Stubs the property.</summary>
        int global::System.Collections.Generic.ICollection<IModelWizard>.Count
        {
            // Count comes from CountGet or the behavior. It does not change when Add, Insert or
            // Remove are called on the stub.
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserver != null)
                    stubObserver.Enter(typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelWizard>), (global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelWizard>), "Count", true, typeof(int)));
                var callDelegate = this.CountGet;
                if (callDelegate != null)
                    return callDelegate();
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelFentaniaWizards, int>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelWizard>.get_Count");
            }
        }
        #endregion
        #region IsReadOnly
        /// <summary>Stubs the property.</summary>
        bool global::System.Collections.Generic.ICollection<IModelWizard>.IsReadOnly
        {
            // IsReadOnly is only reported here and has no effect on the stub's other members. Add,
            // Insert and the rest still call their delegates whatever this returns.
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserver != null)
                    stubObserver.Enter(typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelWizard>), (global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelWizard>), "IsReadOnly", true, typeof(bool)));
                var callDelegate = this.IsReadOnlyGet;
                if (callDelegate != null)
                    return callDelegate();
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelFentaniaWizards, bool>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelWizard>.get_IsReadOnly");
            }
        }
        #endregion
        #region Item
        /// <summary>Stubs the property indexer.</summary>
        global::Fentania.Model.IModelWizard global::DevExpress.ExpressApp.Model.IModelList<IModelWizard>.this[string id]
        {
            // For indexers the observer gets a BindIndexer binding that also names the key type,
            // string, and the id is passed as the argument.
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserver != null)
                    stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelWizard>), (global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindIndexer(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::Fentania.Model.IModelWizard>), this, typeof(global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelWizard>), "Item", true, typeof(global::Fentania.Model.IModelWizard), typeof(string)), id);
                var callDelegate = this.ItemGetString;
                if (callDelegate != null)
                    return callDelegate(id);
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelFentaniaWizards, global::Fentania.Model.IModelWizard>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelWizard>.get_Item");
            }
        }
        /// <summary>Stubs the property indexer.</summary>
        global::Fentania.Model.IModelWizard global::System.Collections.Generic.IList<IModelWizard>.this[int index]
        {
            // The position is passed to the observer and then to ItemGetInt32, with no bounds
            // check in the stub.
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserver != null)
                    stubObserver.Enter(typeof(global::System.Collections.Generic.IList<global::Fentania.Model.IModelWizard>), (global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindIndexer(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::Fentania.Model.IModelWizard>), this, typeof(global::System.Collections.Generic.IList<global::Fentania.Model.IModelWizard>), "Item", true, typeof(global::Fentania.Model.IModelWizard), typeof(int)), index);
                var callDelegate = this.ItemGetInt32;
                if (callDelegate != null)
                    return callDelegate(index);
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelFentaniaWizards, global::Fentania.Model.IModelWizard>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelWizard>.get_Item");
            }
            // The indexer setter stores nothing, and ItemGetInt32 is not updated. A test that
            // needs written items to be read back must back both delegates with its own list.
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserver != null)
                    stubObserver.Enter(typeof(global::System.Collections.Generic.IList<global::Fentania.Model.IModelWizard>), (global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindIndexer(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, global::Fentania.Model.IModelWizard>), this, typeof(global::System.Collections.Generic.IList<global::Fentania.Model.IModelWizard>), "Item", false, typeof(global::Fentania.Model.IModelWizard), typeof(int)), index, value);
                var callDelegate = this.ItemSetInt32IModelWizard;
                if (callDelegate != null)
                {
                    // Both index and value reach the delegate, and the early return skips the
                    // behavior.
                    callDelegate(index, value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelFentaniaWizards>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelWizard>.set_Item");
            }
        }
        #endregion
        /// <summary>Attaches delegates to emulate <see cref="global::Fentania.Model.IModelFentaniaWizards.WelcomeMessageTemplate" /> as a property with a backing field.</summary>
        public void AttachBackingFieldToWelcomeMessageTemplate()
        {
            // Same pattern as for GoodbyeMessageTemplate, with its own holder. Attaching one
            // template leaves the other untouched.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            string backingField;
            // Nothing is attached when either WelcomeMessageTemplate delegate is already set or
            // the behavior gives no starting value.
            if (this.WelcomeMessageTemplateSetString == null && this.WelcomeMessageTemplateGet == null && behavior.TryGetValue<string>(this, out backingField))
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string> backingFieldHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string>(backingField);
                // The getter and setter come from the same holder, so a value written through the
                // property is the one read back.
                this.WelcomeMessageTemplateGet = backingFieldHolder.GetGetter();
                this.WelcomeMessageTemplateSetString = backingFieldHolder.GetSetter();
            }
        }
        #region WelcomeMessageTemplate
        /// <summary>Stubs the property with a backing field.</summary>
        string global::Fentania.Model.IModelFentaniaWizards.WelcomeMessageTemplate
        {
            get
            {
                // The first read on a fresh stub attaches the holder before
                // WelcomeMessageTemplateGet is checked.
                AttachBackingFieldToWelcomeMessageTemplate();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserver != null)
                    stubObserver.Enter(typeof(global::Fentania.Model.IModelFentaniaWizards), (global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelFentaniaWizards), "WelcomeMessageTemplate", true, typeof(string)));
                var callDelegate = this.WelcomeMessageTemplateGet;
                if (callDelegate != null)
                    return callDelegate();
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelFentaniaWizards, string>(this, "Fentania.Model.IModelFentaniaWizards.get_WelcomeMessageTemplate");
            }
            set
            {
                // A write before any read also attaches, so it is kept for later reads.
                AttachBackingFieldToWelcomeMessageTemplate();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubObserver != null)
                    stubObserver.Enter(typeof(global::Fentania.Model.IModelFentaniaWizards), (global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::Fentania.Model.IModelFentaniaWizards), "WelcomeMessageTemplate", false, typeof(string)), value);
                var callDelegate = this.WelcomeMessageTemplateSetString;
                if (callDelegate != null)
                {
                    callDelegate(value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelFentaniaWizards>(this, "Fentania.Model.IModelFentaniaWizards.set_WelcomeMessageTemplate");
            }
        }
        #endregion
        /// <summary>Sets the stub of ICollection`1.Add(IModelWizard item)</summary>
        void global::System.Collections.Generic.ICollection<IModelWizard>.Add(global::Fentania.Model.IModelWizard item)
        {
            // This is the ICollection<IModelWizard>.Add path. The obsolete
            // IModelList<IModelWizard>.Add is a separate method that goes straight to the behavior
            // and never calls AddIModelWizard.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
                stubObserver.Enter(typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelWizard>), (global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelWizard>)((global::System.Collections.Generic.ICollection<IModelWizard>)this).Add, item);
            var callDelegate = this.AddIModelWizard;
            if (callDelegate != null)
            {
                // The delegate receives the item as passed, including null. Count, the indexers
                // and enumeration are not affected by the call.
                callDelegate(item);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelFentaniaWizards>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelWizard>.Add");
        }
        
        /// <summary>Sets the stub of ICollection`1.Clear()</summary>
        void global::System.Collections.Generic.ICollection<IModelWizard>.Clear()
        {
            // Only this collection Clear consults the Clear field. It leaves ClearNodes and the
            // obsolete IModelList Clear untouched.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
                stubObserver.Enter(typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelWizard>), (global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action)((global::System.Collections.Generic.ICollection<IModelWizard>)this).Clear);
            var callDelegate = this.Clear;
            if (callDelegate != null)
            {
                callDelegate();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelFentaniaWizards>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelWizard>.Clear");
        }
        
        /// <summary>Sets the stub of ICollection`1.Contains(IModelWizard item)</summary>
        bool global::System.Collections.Generic.ICollection<IModelWizard>.Contains(global::Fentania.Model.IModelWizard item)
        {
            // Contains has no link to Add or Insert, so it reports only what ContainsIModelWizard
            // decides.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
                stubObserver.Enter(typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelWizard>), (global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelWizard, bool>)((global::System.Collections.Generic.ICollection<IModelWizard>)this).Contains, item);
            var callDelegate = this.ContainsIModelWizard;
            if (callDelegate != null)
                return callDelegate(item);
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelFentaniaWizards, bool>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelWizard>.Contains");
        }
        
        /// <summary>Sets the stub of ICollection`1.CopyTo(IModelWizard[] array, Int32 arrayIndex)</summary>
        void global::System.Collections.Generic.ICollection<IModelWizard>.CopyTo(global::Fentania.Model.IModelWizard[] array, int arrayIndex)
        {
            // The array and starting index are passed on unchanged, and any bounds handling is up
            // to the delegate.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
                stubObserver.Enter(typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelWizard>), (global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelWizard[], int>)((global::System.Collections.Generic.ICollection<IModelWizard>)this).CopyTo, array, arrayIndex);
            var callDelegate = this.CopyToIModelWizardArrayInt32;
            if (callDelegate != null)
            {
                callDelegate(array, arrayIndex);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelFentaniaWizards>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelWizard>.CopyTo");
        }
        
        /// <summary>Sets the stub of ICollection`1.Remove(IModelWizard item)</summary>
        bool global::System.Collections.Generic.ICollection<IModelWizard>.Remove(global::Fentania.Model.IModelWizard item)
        {
            // The bool answer comes from RemoveIModelWizard or the behavior, and nothing is
            // removed from any stored list.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
                stubObserver.Enter(typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelWizard>), (global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelWizard, bool>)((global::System.Collections.Generic.ICollection<IModelWizard>)this).Remove, item);
            var callDelegate = this.RemoveIModelWizard;
            if (callDelegate != null)
                return callDelegate(item);
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelFentaniaWizards, bool>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelWizard>.Remove");
        }
        
        /// <summary>Sets the stub of IEnumerable`1.GetEnumerator()</summary>
        global::System.Collections.Generic.IEnumerator<IModelWizard> global::System.Collections.Generic.IEnumerable<IModelWizard>.GetEnumerator()
        {
            // The observer is given a delegate for the generic GetEnumerator only. Calls through
            // the non-generic interface are reported under IEnumerable instead.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
                stubObserver.Enter(typeof(global::System.Collections.Generic.IEnumerable<global::Fentania.Model.IModelWizard>), (global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerator<IModelWizard>>)((global::System.Collections.Generic.IEnumerable<IModelWizard>)this).GetEnumerator);
            var callDelegate = this.GetEnumerator;
            if (callDelegate != null)
                return callDelegate();
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelFentaniaWizards, global::System.Collections.Generic.IEnumerator<global::Fentania.Model.IModelWizard>>(this, "System.Collections.Generic.IEnumerable`1<Fentania.Model.IModelWizard>.GetEnumerator");
        }
        
        /// <summary>Sets the stub of IList`1.IndexOf(IModelWizard item)</summary>
        int global::System.Collections.Generic.IList<IModelWizard>.IndexOf(global::Fentania.Model.IModelWizard item)
        {
            // IndexOf depends only on IndexOfIModelWizard. It does not consult the indexer fields,
            // Contains or the node Index property.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
                stubObserver.Enter(typeof(global::System.Collections.Generic.IList<global::Fentania.Model.IModelWizard>), (global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelWizard, int>)((global::System.Collections.Generic.IList<IModelWizard>)this).IndexOf, item);
            var callDelegate = this.IndexOfIModelWizard;
            if (callDelegate != null)
                return callDelegate(item);
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelFentaniaWizards, int>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelWizard>.IndexOf");
        }
        
        /// <summary>Sets the stub of IList`1.Insert(Int32 index, IModelWizard item)</summary>
        void global::System.Collections.Generic.IList<IModelWizard>.Insert(int index, global::Fentania.Model.IModelWizard item)
        {
            // This is the IList<IModelWizard>.Insert path. The obsolete
            // IModelList<IModelWizard>.Insert goes straight to the behavior and never uses
            // InsertInt32IModelWizard.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
                stubObserver.Enter(typeof(global::System.Collections.Generic.IList<global::Fentania.Model.IModelWizard>), (global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, global::Fentania.Model.IModelWizard>)((global::System.Collections.Generic.IList<IModelWizard>)this).Insert, index, item);
            var callDelegate = this.InsertInt32IModelWizard;
            if (callDelegate != null)
            {
                callDelegate(index, item);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelFentaniaWizards>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelWizard>.Insert");
        }
        
        /// <summary>Sets the stub of IList`1.RemoveAt(Int32 index)</summary>
        void global::System.Collections.Generic.IList<IModelWizard>.RemoveAt(int index)
        {
            // This is the IList<IModelWizard>.RemoveAt path. The obsolete
            // IModelList<IModelWizard>.RemoveAt goes straight to the behavior.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
                stubObserver.Enter(typeof(global::System.Collections.Generic.IList<global::Fentania.Model.IModelWizard>), (global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int>)((global::System.Collections.Generic.IList<IModelWizard>)this).RemoveAt, index);
            var callDelegate = this.RemoveAtInt32;
            if (callDelegate != null)
            {
                callDelegate(index);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelFentaniaWizards>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelWizard>.RemoveAt");
        }
        
        /// <summary>Sets the stub of IEnumerable.GetEnumerator()</summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
        {
            // Served by GetEnumerator01, not by GetEnumerator. Code that enumerates through the
            // non-generic interface gets nothing from the generic field.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
                stubObserver.Enter(typeof(global::System.Collections.IEnumerable), (global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IEnumerator>)((global::System.Collections.IEnumerable)this).GetEnumerator);
            var callDelegate = this.GetEnumerator01;
            if (callDelegate != null)
                return callDelegate();
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelFentaniaWizards, global::System.Collections.IEnumerator>(this, "System.Collections.IEnumerable.GetEnumerator");
        }
        /// <summary>Sets the stub of IModelList`1.Add(IModelWizard item)</summary>
        [global::System.ObsoleteAttribute()]
        void global::DevExpress.ExpressApp.Model.IModelList<IModelWizard>.Add(global::Fentania.Model.IModelWizard item)
        {
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelFentaniaWizards>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelWizard>.Add");
        }
        
        /// <summary>Sets the stub of IModelList`1.Clear()</summary>
        [global::System.ObsoleteAttribute()]
        void global::DevExpress.ExpressApp.Model.IModelList<IModelWizard>.Clear()
        {
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelFentaniaWizards>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelWizard>.Clear");
        }
        
        /// <summary>Sets the stub of IModelList`1.ClearNodes()</summary>
        void global::DevExpress.ExpressApp.Model.IModelList<IModelWizard>.ClearNodes()
        {
            // ClearNodes is the only IModelList<IModelWizard> member here besides GetNodes that
            // reports to the observer and reads a delegate field. The obsolete Add, Clear, Insert,
            // Remove and RemoveAt of that interface skip both.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
                stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelWizard>), (global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action)((global::DevExpress.ExpressApp.Model.IModelList<IModelWizard>)this).ClearNodes);
            var callDelegate = this.ClearNodes;
            if (callDelegate != null)
            {
                callDelegate();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelFentaniaWizards>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelWizard>.ClearNodes");
        }
        
        /// <summary>Sets the stub of IModelList`1.GetNodes()</summary>
        global::System.Collections.Generic.IEnumerable<SpecificNodeType> global::DevExpress.ExpressApp.Model.IModelList<IModelWizard>.GetNodes<SpecificNodeType>()
        {
            // The observer gets a delegate made from this method closed over SpecificNodeType, so
            // it records which node type was requested.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
                stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelWizard>), (global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<SpecificNodeType>>)((global::DevExpress.ExpressApp.Model.IModelList<IModelWizard>)this).GetNodes<SpecificNodeType>);
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<SpecificNodeType>> callDelegate;
            // Only a delegate registered through GetNodesOf1 for this exact SpecificNodeType is
            // used. Items handed to Add or Insert are not returned.
            if (this.___getNodesOf1s.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<SpecificNodeType>>>(out callDelegate))
                return callDelegate();
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelFentaniaWizards, global::System.Collections.Generic.IEnumerable<SpecificNodeType>>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelWizard>.GetNodes");
        }
        
        /// <summary>Sets the stub of IModelList`1.Insert(Int32 index, IModelWizard item)</summary>
        [global::System.ObsoleteAttribute()]
        void global::DevExpress.ExpressApp.Model.IModelList<IModelWizard>.Insert(int index, global::Fentania.Model.IModelWizard item)
        {
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelFentaniaWizards>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelWizard>.Insert");
        }
        
        /// <summary>Sets the stub of IModelList`1.Remove(IModelWizard item)</summary>
        [global::System.ObsoleteAttribute()]
        bool global::DevExpress.ExpressApp.Model.IModelList<IModelWizard>.Remove(global::Fentania.Model.IModelWizard item)
        {
            // The obsolete IModelList<IModelWizard>.Remove skips the observer and has no delegate
            // field, so its result always comes from the instance behavior.
            // ICollection<IModelWizard>.Remove, by contrast, is served by RemoveIModelWizard.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelFentaniaWizards, bool>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelWizard>.Remove");
        }
        
        /// <summary>Sets the stub of IModelList`1.RemoveAt(Int32 index)</summary>
        [global::System.ObsoleteAttribute()]
        void global::DevExpress.ExpressApp.Model.IModelList<IModelWizard>.RemoveAt(int index)
        {
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelFentaniaWizards>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelWizard>.RemoveAt");
        }
    }
}
