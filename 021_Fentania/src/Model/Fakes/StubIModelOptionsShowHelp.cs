/*
 * Provides a test double for IModelOptionsShowHelp, which also implements IModelNode. Every
 * interface member follows the same three steps when called. First, if an instance observer is
 * set, it reports the call together with a delegate that re-invokes the same member. Second, it
 * runs the delegate the test supplied, if there is one. Third, if no delegate is supplied, it
 * defers to the instance behavior's Result or VoidResult under the member's full name. Non-generic
 * members read their delegate from a public field, while the generic AddNode, GetValue and
 * SetValue look one up by closed delegate type in a StubDelegateMap. HelpSite and Index can also
 * get a shared backing value on first use, so that a value set through the property is returned by
 * later reads.
 */
namespace Fentania.Model.Fakes
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>Stub type of Fentania.Model.IModelOptionsShowHelp</summary>
    [DebuggerDisplay("Stub of IModelOptionsShowHelp")]
    [StubClass(typeof(global::Fentania.Model.IModelOptionsShowHelp))]
    [DebuggerNonUserCode]
    public class StubIModelOptionsShowHelp : StubBase<global::Fentania.Model.IModelOptionsShowHelp>, global::Fentania.Model.IModelOptionsShowHelp, global::DevExpress.ExpressApp.Model.IModelNode
    {
        /// <summary>Sets the stub of IModelNode.get_Application()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> ApplicationGet;
        
        /// <summary>Sets the stub of IModelNode.ClearValue(String name)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ClearValueString;
        
        /// <summary>Sets the stub of IModelNode.GetNode(Int32 index)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeInt32;
        
        /// <summary>Sets the stub of IModelNode.GetNode(String id)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeString;
        
        /// <summary>Sets the stub of IModelNode.HasValue(String name)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> HasValueString;
        
        /// <summary>Sets the stub of IModelOptionsShowHelp.get_HelpSite()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> HelpSiteGet;
        
        /// <summary>Sets the stub of IModelOptionsShowHelp.set_HelpSite(String value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> HelpSiteSetString;
        
        /// <summary>Sets the stub of IModelNode.get_Index()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>> IndexGet;
        
        /// <summary>Sets the stub of IModelNode.set_Index(Nullable`1&lt;Int32&gt; value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>> IndexSetNullableOfInt32;
        
        /// <summary>Sets the stub of IModelNode.get_NodeCount()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> NodeCountGet;
        
        /// <summary>Sets the stub of IModelNode.get_Parent()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> ParentGet;
        
        /// <summary>Sets the stub of IModelNode.Remove()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Remove;
        
        /// <summary>Sets the stub of IModelNode.get_Root()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> RootGet;
        
        /// <summary>
        /// Holds the stubs for AddNode&lt;NodeType&gt;(string id). A plain field cannot hold a
        /// Func&lt;string, NodeType&gt; for every possible NodeType, so delegates of different
        /// closed types are kept together here and picked by type at call time.
        /// </summary>
        private StubDelegateMap ___addNodeOf1Strings;
        
        /// <summary>
        /// Holds the stubs for the parameterless AddNode&lt;NodeType&gt;(), keyed the same way by
        /// the closed Func&lt;NodeType&gt; type.
        /// </summary>
        private StubDelegateMap ___addNodeOf1s;
        
        /// <summary>
        /// Holds the stubs for GetValue&lt;ValueType&gt;(string name), one per ValueType the test
        /// registered.
        /// </summary>
        private StubDelegateMap ___getValueOf1Strings;
        
        /// <summary>
        /// Holds the stubs for SetValue&lt;ValueType&gt;(string name, ValueType value), one per
        /// ValueType the test registered.
        /// </summary>
        private StubDelegateMap ___setValueOf1StringM0s;
        
        /// <summary>Sets the stub of IModelNode.AddNode&lt;NodeType&gt;()</summary>
        public void AddNodeOf1<NodeType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> stub)
        {
            // Concat returns a map with the new stub added to the earlier ones, and the field is
            // reassigned to it. Registering a Func<IModelNode> and then a Func<IModelApplication>
            // keeps both, so AddNode<IModelApplication>() finds the second and
            // AddNode<IModelNode>() finds the first.
            this.___addNodeOf1s = StubDelegateMap.Concat(___addNodeOf1s, stub);
        }
        
        /// <summary>Sets the stub of IModelNode.AddNode&lt;NodeType&gt;(String id)</summary>
        public void AddNodeOf1String<NodeType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> stub)
        {
            // Adds this stub to the map consulted by AddNode<NodeType>(string id). Calls for a
            // NodeType with no registered stub still fall through to the instance behavior.
            this.___addNodeOf1Strings = StubDelegateMap.Concat(___addNodeOf1Strings, stub);
        }
        
        /// <summary>Sets the stub of IModelNode.GetValue&lt;ValueType&gt;(String name)</summary>
        public void GetValueOf1String<ValueType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> stub)
        {
            // Adds this stub to the map consulted by GetValue<ValueType>(name). Each ValueType
            // needs its own registration, because lookup matches the exact Func<string, ValueType>
            // type.
            this.___getValueOf1Strings = StubDelegateMap.Concat(___getValueOf1Strings, stub);
        }
        
        /// <summary>Sets the stub of IModelNode.SetValue&lt;ValueType&gt;(String name, ValueType value)</summary>
        public void SetValueOf1StringM0<ValueType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> stub)
        {
            // Adds this stub to the map consulted by SetValue<ValueType>(name, value). Lookup
            // matches the exact Action<string, ValueType> type.
            this.___setValueOf1StringM0s = StubDelegateMap.Concat(___setValueOf1StringM0s, stub);
        }
        
        /// <summary>
        /// Read-only property with no backing-value support. Unless ApplicationGet is set, every
        /// read is answered by the instance behavior.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelApplication global::DevExpress.ExpressApp.Model.IModelNode.Application
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> _default;
                // The observer is read once into a local, so the null test and the Enter call
                // below use the same instance.
                stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if (((object)(stubObserver)) != null)
                {
                    // BindProperty builds a delegate to this property's accessor. The true
                    // argument selects the getter, so the observer receives something it can call
                    // to repeat the read.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> callback = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Application", true, typeof(global::DevExpress.ExpressApp.Model.IModelApplication))));
                    stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback);
                }
                // The field is copied into a local before the null test. This way a field
                // reassigned between the test and the call cannot turn into a null invocation.
                _default = this.ApplicationGet;
                if (((object)(_default)) != null)
                {
                    return _default();
                }
                // Reached only when no delegate is set. The string names the member to the
                // behavior, and whether that yields a default value or an exception depends on the
                // behavior set on the stub.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelOptionsShowHelp, global::DevExpress.ExpressApp.Model.IModelApplication>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Application");
            }
        }
        
        /// <summary>Sets the stub of IModelOptionsShowHelp.HelpSite</summary>
        public void AttachBackingFieldToHelpSite()
        {
            // Wires HelpSite to a real stored value. Both HelpSite accessors call this method on
            // every use, but it changes something only once: after it succeeds, both delegates are
            // non-null and the condition fails.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior stubBehavior;
            string value;
            stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            // The check proceeds only when neither delegate is set, so a getter or setter supplied
            // by the test is never replaced. If only one of the two is set, no holder is attached,
            // and the other accessor keeps falling back to the behavior. Because &&
            // short-circuits, TryGetValue is asked only when both fields are null.
            if (((this.HelpSiteSetString == null) 
                        && ((this.HelpSiteGet == null) && stubBehavior.TryGetValue(this, out value))))
            {
                // The holder starts with the value the behavior produced for this stub and keeps
                // it between calls.
                StubValueHolder<string> holder = new StubValueHolder<string>(value);
                // The getter and setter come from the same holder, so setting HelpSite to "a" and
                // then reading it returns "a".
                this.HelpSiteGet = holder.GetGetter();
                this.HelpSiteSetString = holder.GetSetter();
            }
        }
        
        /// <summary>Sets the stub of IModelOptionsShowHelp.Index</summary>
        public void AttachBackingFieldToIndex()
        {
            // Does the same for Index as the HelpSite method does for HelpSite. The holder's type
            // is int?, so the value it starts with may be null.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior stubBehavior;
            System.Nullable<int> value;
            stubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            // As for HelpSite, attachment happens only when both Index delegates are null and the
            // behavior supplies a value.
            if (((this.IndexSetNullableOfInt32 == null) 
                        && ((this.IndexGet == null) && stubBehavior.TryGetValue(this, out value))))
            {
                // The holder carries the nullable index as given by the behavior, including a null
                // one.
                StubValueHolder<System.Nullable<int>> holder = new StubValueHolder<System.Nullable<int>>(value);
                // Both delegates share the holder, so Index = 3 followed by a read returns 3.
                this.IndexGet = holder.GetGetter();
                this.IndexSetNullableOfInt32 = holder.GetSetter();
            }
        }
        
        /// <summary>
        /// The explicit implementation is reachable only through the interface. That is why the
        /// observer callback is built from a cast to IModelNode and not from this directly.
        /// </summary>
        NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> _default;
            stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if (((object)(stubObserver)) != null)
            {
                // The delegate points back at this same generic method, closed over the current
                // NodeType, so the observer can repeat the call.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType>(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).AddNode<NodeType>);
                stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback);
            }
            // Lookup succeeds only if a stub of exactly Func<NodeType> was registered through
            // AddNodeOf1. A stub registered for another node type does not match, and the call
            // goes to the behavior.
            if (___addNodeOf1s.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType>>(out _default))
            {
                return _default();
            }
            // Both AddNode overloads pass the same name, "AddNode", to the behavior, so the
            // behavior cannot tell them apart by name.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelOptionsShowHelp, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }
        
        /// <summary>
        /// Works like the parameterless overload but passes id to the observer and to the stub,
        /// which is looked up as Func&lt;string, NodeType&gt;.
        /// </summary>
        NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>(string id)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> _default;
            stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if (((object)(stubObserver)) != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType>(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).AddNode<NodeType>);
                // The argument is passed to Enter along with the callback, so the observer sees
                // the id the caller used.
                stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback, id);
            }
            // The stub comes from the map filled by AddNodeOf1String, not from the parameterless
            // map.
            if (___addNodeOf1Strings.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType>>(out _default))
            {
                return _default(id);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelOptionsShowHelp, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }
        
        /// <summary>
        /// For this void member, the fallback is VoidResult instead of Result.
        /// </summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.ClearValue(string name)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> _default;
            stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if (((object)(stubObserver)) != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).ClearValue);
                // The name being cleared is reported to the observer before any stub runs.
                stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback, name);
            }
            _default = this.ClearValueString;
            if (((object)(_default)) != null)
            {
                _default(name);
                // Returning here keeps VoidResult from running after a supplied stub has handled
                // the call.
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelOptionsShowHelp>(this, "DevExpress.ExpressApp.Model.IModelNode.ClearValue");
        }
        
        /// <summary>
        /// The string overload of GetNode uses GetNodeString. The int overload below uses
        /// GetNodeInt32, so each overload must be stubbed separately.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(string id)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> _default;
            stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if (((object)(stubObserver)) != null)
            {
                // The cast to IModelNode together with the Func<string, IModelNode> type selects
                // the string overload as the callback target.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode>(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).GetNode);
                stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback, id);
            }
            _default = this.GetNodeString;
            if (((object)(_default)) != null)
            {
                return _default(id);
            }
            // The name reported to the behavior is "GetNode", the same as for the int overload.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelOptionsShowHelp, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }
        
        /// <summary>
        /// Index-based lookup. The int reaches the stub unchanged, and no range check happens here.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(int index)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> _default;
            stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if (((object)(stubObserver)) != null)
            {
                // Here the Func<int, IModelNode> type picks the int overload for the callback.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode>(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).GetNode);
                stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback, index);
            }
            _default = this.GetNodeInt32;
            if (((object)(_default)) != null)
            {
                return _default(index);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelOptionsShowHelp, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }
        
        /// <summary>
        /// A generic read: the ValueType chosen by the caller decides which registered stub, if
        /// any, answers.
        /// </summary>
        ValueType global::DevExpress.ExpressApp.Model.IModelNode.GetValue<ValueType>(string name)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> _default;
            stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if (((object)(stubObserver)) != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType>(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).GetValue<ValueType>);
                stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback, name);
            }
            // A GetValue<bool> call finds only a stub registered as Func<string, bool>. Anything
            // else goes to the behavior's Result for ValueType.
            if (___getValueOf1Strings.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType>>(out _default))
            {
                return _default(name);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelOptionsShowHelp, ValueType>(this, "DevExpress.ExpressApp.Model.IModelNode.GetValue");
        }
        
        /// <summary>
        /// Returns whatever HasValueString returns. It is not tied to GetValue or SetValue, so the
        /// stubs share no state unless the test links them.
        /// </summary>
        bool global::DevExpress.ExpressApp.Model.IModelNode.HasValue(string name)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> _default;
            stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if (((object)(stubObserver)) != null)
            {
                // The callback wraps HasValue itself, so the observer can re-run the check with
                // the same name.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool>(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).HasValue);
                stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback, name);
            }
            _default = this.HasValueString;
            if (((object)(_default)) != null)
            {
                return _default(name);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelOptionsShowHelp, bool>(this, "DevExpress.ExpressApp.Model.IModelNode.HasValue");
        }
        
        /// <summary>
        /// Because the interface method is implemented explicitly, the name Remove on the class
        /// refers only to the public Action field read below.
        /// </summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.Remove()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action _default;
            stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if (((object)(stubObserver)) != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).Remove);
                stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback);
            }
            // This reads the public field named Remove, not the method, and runs it if the test
            // assigned one.
            _default = this.Remove;
            if (((object)(_default)) != null)
            {
                _default();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelOptionsShowHelp>(this, "DevExpress.ExpressApp.Model.IModelNode.Remove");
        }
        
        /// <summary>
        /// A generic write: the stub must be registered with the matching ValueType, or the call
        /// reaches VoidResult.
        /// </summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.SetValue<ValueType>(string name, ValueType value)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> _default;
            stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if (((object)(stubObserver)) != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType>(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).SetValue<ValueType>);
                // Both the name and the value are passed to the observer, in the order the caller
                // gave them.
                stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback, name, value);
            }
            // The lookup matches Action<string, ValueType> exactly. A stub registered for object
            // does not catch a SetValue<int> call.
            if (___setValueOf1StringM0s.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType>>(out _default))
            {
                _default(name, value);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelOptionsShowHelp>(this, "DevExpress.ExpressApp.Model.IModelNode.SetValue");
        }
        
        /// <summary>
        /// Both accessors run AttachBackingFieldToHelpSite before reading their delegate. That way
        /// the first access, whether a get or a set, can install the shared holder that this same
        /// access then uses.
        /// </summary>
        string global::Fentania.Model.IModelOptionsShowHelp.HelpSite
        {
            get
            {
                // This must come before HelpSiteGet is read. Otherwise the first read would see a
                // null delegate and go to the behavior even when a backing value is available.
                this.AttachBackingFieldToHelpSite();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> _default;
                stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if (((object)(stubObserver)) != null)
                {
                    // The false/true flag in BindProperty selects the accessor. Here true binds
                    // the getter.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callback = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelOptionsShowHelp), "HelpSite", true, typeof(string))));
                    stubObserver.Enter(typeof(global::Fentania.Model.IModelOptionsShowHelp), callback);
                }
                _default = this.HelpSiteGet;
                if (((object)(_default)) != null)
                {
                    return _default();
                }
                // Reached when no getter was supplied and none could be attached.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelOptionsShowHelp, string>(this, "Fentania.Model.IModelOptionsShowHelp.get_HelpSite");
            }
            set
            {
                // Attaching here as well means a set done before any get still lands in the
                // holder, and a later get returns it.
                this.AttachBackingFieldToHelpSite();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> _default;
                stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if (((object)(stubObserver)) != null)
                {
                    // Passing false binds the setter, and the new value goes to the observer with
                    // it.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> callback = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::Fentania.Model.IModelOptionsShowHelp), "HelpSite", false, typeof(string))));
                    stubObserver.Enter(typeof(global::Fentania.Model.IModelOptionsShowHelp), callback, value);
                }
                _default = this.HelpSiteSetString;
                if (((object)(_default)) != null)
                {
                    _default(value);
                    // When a holder is attached, this stores the value in it. Execution then
                    // returns, so VoidResult is skipped.
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelOptionsShowHelp>(this, "Fentania.Model.IModelOptionsShowHelp.set_HelpSite");
            }
        }
        
        /// <summary>
        /// Same pattern as HelpSite, but for IModelNode.Index, with int? values that may be null.
        /// </summary>
        System.Nullable<int> global::DevExpress.ExpressApp.Model.IModelNode.Index
        {
            get
            {
                // Attaching first lets the first read return the backing value instead of going to
                // the behavior.
                this.AttachBackingFieldToIndex();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>> _default;
                stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if (((object)(stubObserver)) != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>> callback = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", true, typeof(System.Nullable<int>))));
                    stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback);
                }
                _default = this.IndexGet;
                if (((object)(_default)) != null)
                {
                    return _default();
                }
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelOptionsShowHelp, System.Nullable<int>>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Index");
            }
            set
            {
                // A set before any get also attaches the holder, so the written index is kept.
                this.AttachBackingFieldToIndex();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>> _default;
                stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if (((object)(stubObserver)) != null)
                {
                    // The setter is bound with false. The observer receives the nullable value as
                    // written, including null.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>> callback = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", false, typeof(System.Nullable<int>))));
                    stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback, value);
                }
                _default = this.IndexSetNullableOfInt32;
                if (((object)(_default)) != null)
                {
                    _default(value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelOptionsShowHelp>(this, "DevExpress.ExpressApp.Model.IModelNode.set_Index");
            }
        }
        
        /// <summary>
        /// Read-only, and not backed by stored state. The count comes from NodeCountGet or the
        /// behavior and does not follow AddNode calls.
        /// </summary>
        int global::DevExpress.ExpressApp.Model.IModelNode.NodeCount
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> _default;
                stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if (((object)(stubObserver)) != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> callback = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "NodeCount", true, typeof(int))));
                    stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback);
                }
                _default = this.NodeCountGet;
                if (((object)(_default)) != null)
                {
                    return _default();
                }
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelOptionsShowHelp, int>(this, "DevExpress.ExpressApp.Model.IModelNode.get_NodeCount");
            }
        }
        
        /// <summary>
        /// Read-only. The parent is whatever ParentGet returns; otherwise the behavior decides.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Parent
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> _default;
                stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if (((object)(stubObserver)) != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> callback = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Parent", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode))));
                    stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback);
                }
                _default = this.ParentGet;
                if (((object)(_default)) != null)
                {
                    return _default();
                }
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelOptionsShowHelp, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Parent");
            }
        }
        
        /// <summary>
        /// Read-only. Root is independent of Parent here, so a test that needs both to agree must
        /// set RootGet and ParentGet itself.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Root
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> _default;
                stubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if (((object)(stubObserver)) != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> callback = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Root", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode))));
                    stubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback);
                }
                _default = this.RootGet;
                if (((object)(_default)) != null)
                {
                    return _default();
                }
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelOptionsShowHelp, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Root");
            }
        }
    }
}
