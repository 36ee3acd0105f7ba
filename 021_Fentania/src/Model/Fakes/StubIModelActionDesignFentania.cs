/*
 * Test double that implements IModelActionDesignFentania, IModelActionDesign and IModelNode, so
 * code under test can be handed a model node whose every member a test controls. Each member
 * follows one path. If an InstanceObserver is attached, it is first told about the call, with a
 * delegate for the member and its arguments. Then the matching public delegate field is invoked if
 * a test has set it; otherwise the call goes to InstanceBehavior along with the member's name. The
 * generic members AddNode, GetValue and SetValue keep their handlers in StubDelegateMap fields,
 * one handler per type argument, which the AddNodeOf1, GetValueOf1String and SetValueOf1StringM0
 * methods fill. Index is the only member that can hold state: both of its accessors first try to
 * attach a backing value, and after that reads and writes share one holder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Fentania.Model.Fakes {
	

    /// <summary>
    /// A stub for <see cref="IModelActionDesignFentania"/>.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Stub of IModelActionDesignFentania")]
    [System.Diagnostics.DebuggerNonUserCode]
    [StubClass(typeof(IModelActionDesignFentania))]
    public class StubIModelActionDesignFentania : StubBase<IModelActionDesignFentania>, IModelActionDesignFentania, global::DevExpress.ExpressApp.Model.IModelActionDesign, global::DevExpress.ExpressApp.Model.IModelNode {

        /// <summary>
        /// Initializes a new instance of type StubIModelActionDesignFentania
        /// </summary>
        public StubIModelActionDesignFentania() {
        }

        /// <summary>
        /// Handler for IModelActionDesignFentania.AggregatedActions. When it is null, the getter
        /// falls back to InstanceBehavior.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelAggregatedActions> AggregatedActionsGet;

        /// <summary>
        /// Explicit implementation, so callers reach Actions only through an IModelActionDesign
        /// reference. A test chooses the result by setting ActionsGet; for example, ActionsGet = ()
        /// =&gt; actions makes every read return that same actions object.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelActions global::DevExpress.ExpressApp.Model.IModelActionDesign.Actions {
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer__i;
                // The observer is notified before the handler runs, so a read is recorded even
                // when the handler or the fallback behavior then throws.
                observer__i = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer__i != null))
                {
                    // Passing true to BindProperty asks for a delegate bound to this property's
                    // getter, so the recorded call identifies which member was read.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelActions> __i2 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelActions>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelActions>), this, typeof(global::DevExpress.ExpressApp.Model.IModelActionDesign), "Actions", true, typeof(global::DevExpress.ExpressApp.Model.IModelActions));
                    observer__i.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelActionDesign), __i2);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelActions> __i1;
                // The field is copied to a local once, so the null check and the invocation both
                // use the same delegate even if a test reassigns ActionsGet in between.
                __i1 = this.ActionsGet;
                if ((__i1 != null))
                {
                    return __i1();
                }
                else
                {
                    // With no handler set, InstanceBehavior produces the result, keyed by the
                    // member name given here. Whether it returns a default or throws depends on
                    // the behavior the test configured.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionDesignFentania, global::DevExpress.ExpressApp.Model.IModelActions>(this, "DevExpress.ExpressApp.Model.IModelActionDesign.get_Actions");
                }
            }
        }

        /// <summary>
        /// Handler for Actions reads; while it is null, reads fall back to InstanceBehavior. It is
        /// a public field, so a test can assign it directly or in an object initializer.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelActions> ActionsGet;

        /// <summary>
        /// Holds the handlers for the parameterless AddNode. A single typed field cannot serve here
        /// because the delegate type Func&lt;NodeType&gt; changes with every type argument a caller
        /// uses.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1s;

        /// <summary>
        /// Sets the stub of IModelNode.AddNode()
        /// </summary>
        public void AddNodeOf1<NodeType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> stub) {
            // Concat combines the existing map with the new handler, so registering a second
            // NodeType adds to what is already held instead of discarding the earlier handler.
            this.___addNodeOf1s = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___addNodeOf1s, stub);
        }

        /// <summary>
        /// Holds the handlers for AddNode(string id), one for each Func&lt;string, NodeType&gt;
        /// delegate type registered through AddNodeOf1String.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1Strings;

        /// <summary>
        /// Sets the stub of IModelNode.AddNode(String id)
        /// </summary>
        public void AddNodeOf1String<NodeType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> stub) {
            // Like AddNodeOf1, this accumulates through Concat, so handlers for several NodeType
            // arguments can be registered side by side on the same stub.
            this.___addNodeOf1Strings = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___addNodeOf1Strings, stub);
        }

        /// <summary>
        /// Reached only through an IModelActionDesignFentania reference. AggregatedActionsGet
        /// supplies the value.
        /// </summary>
        global::Fentania.Model.IModelAggregatedActions Fentania.Model.IModelActionDesignFentania.AggregatedActions {
            // This follows the same sequence as the other getters: notify the observer, then call
            // AggregatedActionsGet, then fall back to InstanceBehavior.
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer__i;
                observer__i = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer__i != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelAggregatedActions> __i2 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelAggregatedActions>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelAggregatedActions>), this, typeof(global::Fentania.Model.IModelActionDesignFentania), "AggregatedActions", true, typeof(global::Fentania.Model.IModelAggregatedActions));
                    // The observer receives IModelActionDesignFentania as the declaring type here,
                    // whereas the other properties pass IModelActionDesign or IModelNode.
                    observer__i.Enter(typeof(global::Fentania.Model.IModelActionDesignFentania), __i2);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelAggregatedActions> __i1;
                __i1 = this.AggregatedActionsGet;
                if ((__i1 != null))
                {
                    return __i1();
                }
                else
                {
                    // The fallback name is the getter of the Fentania interface, so a behavior
                    // keyed on names sees this property apart from the inherited ones.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionDesignFentania, global::Fentania.Model.IModelAggregatedActions>(this, "Fentania.Model.IModelActionDesignFentania.get_AggregatedActions");
                }
            }
        }

        /// <summary>
        /// Same pattern as Actions. Code under test that moves from this node to its application
        /// gets whatever ApplicationGet returns, or the InstanceBehavior result if no handler is
        /// set.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelApplication global::DevExpress.ExpressApp.Model.IModelNode.Application {
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer__i;
                observer__i = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer__i != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> __i2 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Application", true, typeof(global::DevExpress.ExpressApp.Model.IModelApplication));
                    observer__i.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), __i2);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> __i1;
                __i1 = this.ApplicationGet;
                if ((__i1 != null))
                {
                    return __i1();
                }
                else
                {
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionDesignFentania, global::DevExpress.ExpressApp.Model.IModelApplication>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Application");
                }
            }
        }

        /// <summary>
        /// Handler for the Application getter; while it is null, reads fall back to
        /// InstanceBehavior.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> ApplicationGet;

        /// <summary>
        /// Handler for ClearValue(name), which receives the name unchanged. Because it returns
        /// nothing, a test can capture the name in a closure and check it later.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ClearValueString;

        /// <summary>
        /// Attaches delegates to emulate <see cref="StubIModelActionDesignFentania.Index"/> with a simple backing field.
        /// </summary>
        public void AttachBackingFieldToIndex() {
            // Both Index accessors call this method first. It attaches only when neither Index
            // handler is set and InstanceBehavior supplies an initial value through TryGetValue. A
            // handler the test sets therefore takes precedence, and setting just one of the two
            // handlers also blocks attachment.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior__i;
            System.Nullable<System.Int32> value__i;
            behavior__i = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            // Requiring both fields to be null makes repeated calls harmless: once the holder's
            // getter and setter are assigned below, later accessor calls find them set and skip
            // creating a new holder, so the stored value survives across reads and writes.
            if ((((IndexSetNullableOfInt32 == null) 
                        && (IndexGet == null)) 
                        && behavior__i.TryGetValue(this, out value__i)))
            {
                // The holder starts with the value the behavior supplied, and its getter and
                // setter share that holder. After Index = 7, a later read of Index returns 7.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.Nullable<System.Int32>> __i2 = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.Nullable<System.Int32>>(value__i);
                this.IndexGet = __i2.GetGetter();
                this.IndexSetNullableOfInt32 = __i2.GetSetter();
            }
        }

        /// <summary>
        /// Handler for the Controllers getter; while it is null, reads fall back to
        /// InstanceBehavior.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelControllers> ControllersGet;

        /// <summary>
        /// Explicit IModelActionDesign member that takes its value from ControllersGet or, failing
        /// that, from InstanceBehavior under the get_Controllers name.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelControllers global::DevExpress.ExpressApp.Model.IModelActionDesign.Controllers {
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer__i;
                observer__i = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer__i != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelControllers> __i2 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelControllers>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelControllers>), this, typeof(global::DevExpress.ExpressApp.Model.IModelActionDesign), "Controllers", true, typeof(global::DevExpress.ExpressApp.Model.IModelControllers));
                    observer__i.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelActionDesign), __i2);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelControllers> __i1;
                __i1 = this.ControllersGet;
                if ((__i1 != null))
                {
                    return __i1();
                }
                else
                {
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionDesignFentania, global::DevExpress.ExpressApp.Model.IModelControllers>(this, "DevExpress.ExpressApp.Model.IModelActionDesign.get_Controllers");
                }
            }
        }

        /// <summary>
        /// The handler is looked up by the closed delegate type Func&lt;NodeType&gt;. A caller's
        /// AddNode&lt;IModelAction&gt;() finds only a handler registered through
        /// AddNodeOf1&lt;IModelAction&gt;; any other NodeType falls through to InstanceBehavior.
        /// </summary>
        NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>() {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer__i;
            observer__i = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer__i != null))
            {
                // For methods, the observer gets a delegate to this explicit implementation
                // itself. It is built through the interface cast because the method has no public
                // name on the class.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> __i2 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).AddNode<NodeType>);
                observer__i.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), __i2);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> __i1;
            if (this.___addNodeOf1s.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType>>(out __i1))
            {
                return __i1();
            }
            else
            {
                // Both AddNode overloads pass the same name to InstanceBehavior, so a behavior
                // that keys on the name cannot tell them apart.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionDesignFentania, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
            }
        }

        /// <summary>
        /// The id-taking overload matches handlers of type Func&lt;string, NodeType&gt; from
        /// AddNodeOf1String, chosen by NodeType in the same way as the parameterless overload.
        /// </summary>
        NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>(string id) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer__i;
            observer__i = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer__i != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> __i2 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).AddNode<NodeType>);
                // The id follows the delegate in the observer call, as the recorded argument.
                observer__i.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), __i2, id);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> __i1;
            if (this.___addNodeOf1Strings.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType>>(out __i1))
            {
                // The id is forwarded unchanged, so what a null, empty or duplicate id does is
                // entirely up to the handler.
                return __i1(id);
            }
            else
            {
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionDesignFentania, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
            }
        }

        /// <summary>
        /// This is a void member: with no ClearValueString handler, the call still goes to
        /// InstanceBehavior through VoidResult, which may do nothing or throw depending on the
        /// configured behavior.
        /// </summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.ClearValue(string name) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer__i;
            observer__i = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer__i != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> __i2 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>(((global::DevExpress.ExpressApp.Model.IModelNode)this).ClearValue);
                observer__i.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), __i2, name);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> __i1;
            __i1 = this.ClearValueString;
            if ((__i1 != null))
            {
                __i1(name);
            }
            else
            {
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelActionDesignFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.ClearValue");
            }
        }

        /// <summary>
        /// GetNode is overloaded on index and id, so each overload has its own handler field,
        /// GetNodeInt32 and GetNodeString, while both report the same name to InstanceBehavior.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(int index) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer__i;
            observer__i = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer__i != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> __i2 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetNode);
                observer__i.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), __i2, index);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> __i1;
            __i1 = this.GetNodeInt32;
            if ((__i1 != null))
            {
                // The index is passed through without a range check; what a negative or
                // out-of-range value returns is up to the handler.
                return __i1(index);
            }
            else
            {
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionDesignFentania, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
            }
        }

        /// <summary>
        /// The id overload reads GetNodeString; setting GetNodeInt32 alone leaves lookups by id on
        /// the fallback path.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(string id) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer__i;
            observer__i = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer__i != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> __i2 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetNode);
                observer__i.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), __i2, id);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> __i1;
            __i1 = this.GetNodeString;
            if ((__i1 != null))
            {
                return __i1(id);
            }
            else
            {
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionDesignFentania, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
            }
        }

        /// <summary>
        /// Holds the handlers for GetValue, one for each Func&lt;string, ValueType&gt; delegate
        /// type registered through GetValueOf1String.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___getValueOf1Strings;

        /// <summary>
        /// Sets the stub of IModelNode.GetValue(String name)
        /// </summary>
        public void GetValueOf1String<ValueType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> stub) {
            // Accumulates through Concat, so GetValue can be stubbed for several value types on
            // the same instance.
            this.___getValueOf1Strings = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___getValueOf1Strings, stub);
        }

        /// <summary>
        /// For example, GetValueOf1String&lt;bool&gt;(n =&gt; n == "Active") serves
        /// GetValue&lt;bool&gt;(name). A GetValue&lt;string&gt; call on the same stub finds no
        /// Func&lt;string, string&gt; handler and falls back to InstanceBehavior.
        /// </summary>
        ValueType global::DevExpress.ExpressApp.Model.IModelNode.GetValue<ValueType>(string name) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer__i;
            observer__i = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer__i != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> __i2 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetValue<ValueType>);
                observer__i.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), __i2, name);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> __i1;
            if (this.___getValueOf1Strings.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType>>(out __i1))
            {
                return __i1(name);
            }
            else
            {
                // The fallback name does not include ValueType, so the behavior receives the same
                // name for every value type requested.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionDesignFentania, ValueType>(this, "DevExpress.ExpressApp.Model.IModelNode.GetValue");
            }
        }

        /// <summary>
        /// HasValue and GetValue are stubbed separately, so any agreement between them, such as
        /// HasValue being true only for names GetValue answers, comes from the handlers the test
        /// supplies.
        /// </summary>
        bool global::DevExpress.ExpressApp.Model.IModelNode.HasValue(string name) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer__i;
            observer__i = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer__i != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> __i2 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool>(((global::DevExpress.ExpressApp.Model.IModelNode)this).HasValue);
                observer__i.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), __i2, name);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> __i1;
            __i1 = this.HasValueString;
            if ((__i1 != null))
            {
                return __i1(name);
            }
            else
            {
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionDesignFentania, bool>(this, "DevExpress.ExpressApp.Model.IModelNode.HasValue");
            }
        }

        /// <summary>
        /// The public field Remove shares this name. The explicit implementation keeps the
        /// interface method and the field from clashing, and this.Remove below reads the field.
        /// </summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.Remove() {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer__i;
            observer__i = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer__i != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action __i2 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::DevExpress.ExpressApp.Model.IModelNode)this).Remove);
                observer__i.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), __i2);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action __i1;
            __i1 = this.Remove;
            if ((__i1 != null))
            {
                __i1();
            }
            else
            {
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelActionDesignFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.Remove");
            }
        }

        /// <summary>
        /// Handler for the DisableReasons getter; while it is null, reads fall back to
        /// InstanceBehavior.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelDisableReasons> DisableReasonsGet;

        /// <summary>
        /// Holds the handlers for SetValue, one for each Action&lt;string, ValueType&gt; delegate
        /// type registered through SetValueOf1StringM0.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___setValueOf1StringM0s;

        /// <summary>
        /// Sets the stub of IModelNode.SetValue(String name, ValueType value)
        /// </summary>
        public void SetValueOf1StringM0<ValueType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> stub) {
            // Accumulates through Concat, in the same way as the other generic registration
            // methods.
            this.___setValueOf1StringM0s = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___setValueOf1StringM0s, stub);
        }

        /// <summary>
        /// Nothing is stored here. Without a handler for this ValueType, the value goes only to
        /// VoidResult, and a later GetValue does not see it unless the test's handlers share state.
        /// </summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.SetValue<ValueType>(string name, ValueType value) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer__i;
            observer__i = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer__i != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> __i2 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).SetValue<ValueType>);
                // The name and the value are both reported to the observer, in parameter order.
                observer__i.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), __i2, name, value);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> __i1;
            if (this.___setValueOf1StringM0s.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType>>(out __i1))
            {
                __i1(name, value);
            }
            else
            {
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelActionDesignFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.SetValue");
            }
        }

        /// <summary>
        /// Explicit IModelActionDesign member that takes its value from DisableReasonsGet or,
        /// failing that, from InstanceBehavior under the get_DisableReasons name.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelDisableReasons global::DevExpress.ExpressApp.Model.IModelActionDesign.DisableReasons {
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer__i;
                observer__i = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer__i != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelDisableReasons> __i2 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelDisableReasons>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelDisableReasons>), this, typeof(global::DevExpress.ExpressApp.Model.IModelActionDesign), "DisableReasons", true, typeof(global::DevExpress.ExpressApp.Model.IModelDisableReasons));
                    observer__i.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelActionDesign), __i2);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelDisableReasons> __i1;
                __i1 = this.DisableReasonsGet;
                if ((__i1 != null))
                {
                    return __i1();
                }
                else
                {
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionDesignFentania, global::DevExpress.ExpressApp.Model.IModelDisableReasons>(this, "DevExpress.ExpressApp.Model.IModelActionDesign.get_DisableReasons");
                }
            }
        }

        /// <summary>
        /// Index is the only member here that can keep a value between calls, through the holder
        /// that AttachBackingFieldToIndex installs. Its type is int?, so null is a value that can
        /// be stored and returned.
        /// </summary>
        System.Nullable<System.Int32> global::DevExpress.ExpressApp.Model.IModelNode.Index {
            get {
                // Attachment is tried before the observer and handler steps, so on the first
                // access where a backing value is available, the read is already served by the
                // holder.
                this.AttachBackingFieldToIndex();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer__i;
                observer__i = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer__i != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<System.Int32>> __i2 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<System.Int32>>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<System.Int32>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", true, typeof(System.Nullable<System.Int32>));
                    observer__i.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), __i2);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<System.Int32>> __i1;
                __i1 = this.IndexGet;
                if ((__i1 != null))
                {
                    return __i1();
                }
                else
                {
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionDesignFentania, System.Nullable<System.Int32>>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Index");
                }
            }
            set {
                // The setter tries attachment as well, so writing Index before any read still
                // lands in the holder, and the next read returns that value.
                this.AttachBackingFieldToIndex();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer__i;
                observer__i = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer__i != null))
                {
                    // Passing false to BindProperty selects the setter, and the new value is
                    // reported to the observer as the argument.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<System.Int32>> __i2 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<System.Int32>>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<System.Int32>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", false, typeof(System.Nullable<System.Int32>));
                    observer__i.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), __i2, value);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<System.Int32>> __i1;
                __i1 = this.IndexSetNullableOfInt32;
                if ((__i1 != null))
                {
                    __i1(value);
                }
                else
                {
                    ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelActionDesignFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.set_Index");
                }
            }
        }

        /// <summary>
        /// Setter handler for Index. AttachBackingFieldToIndex assigns it when it attaches, or a
        /// test can set it directly.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<System.Int32>> IndexSetNullableOfInt32;

        /// <summary>
        /// Getter handler for Index. Setting it by hand stops AttachBackingFieldToIndex from
        /// attaching, even if the setter handler is left null.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<System.Int32>> IndexGet;

        /// <summary>
        /// Nothing here ties NodeCount to GetNode(int), so whether the count matches the nodes
        /// returned by index depends on the handlers the test sets.
        /// </summary>
        int global::DevExpress.ExpressApp.Model.IModelNode.NodeCount {
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer__i;
                observer__i = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer__i != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> __i2 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "NodeCount", true, typeof(int));
                    observer__i.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), __i2);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> __i1;
                __i1 = this.NodeCountGet;
                if ((__i1 != null))
                {
                    return __i1();
                }
                else
                {
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionDesignFentania, int>(this, "DevExpress.ExpressApp.Model.IModelNode.get_NodeCount");
                }
            }
        }

        /// <summary>
        /// Parent comes only from ParentGet or the fallback, so each node's parent is whatever the
        /// test wires up, including null.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Parent {
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer__i;
                observer__i = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer__i != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> __i2 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Parent", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode));
                    observer__i.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), __i2);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> __i1;
                __i1 = this.ParentGet;
                if ((__i1 != null))
                {
                    return __i1();
                }
                else
                {
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionDesignFentania, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Parent");
                }
            }
        }

        /// <summary>
        /// Root and Parent have separate handlers, and nothing links them, so a stub can report a
        /// Root that cannot be reached by following Parent.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Root {
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer__i;
                observer__i = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer__i != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> __i2 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Root", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode));
                    observer__i.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), __i2);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> __i1;
                __i1 = this.RootGet;
                if ((__i1 != null))
                {
                    return __i1();
                }
                else
                {
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionDesignFentania, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Root");
                }
            }
        }

        /// <summary>
        /// Handler for GetNode(int index); while it is null, calls fall back to InstanceBehavior.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeInt32;

        /// <summary>
        /// Handler for GetNode(string id); it is independent of GetNodeInt32.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeString;

        /// <summary>
        /// Handler for HasValue(name); while it is null, the result comes from InstanceBehavior.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> HasValueString;

        /// <summary>
        /// Handler for the NodeCount getter.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> NodeCountGet;

        /// <summary>
        /// Handler for the Parent getter.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> ParentGet;

        /// <summary>
        /// Handler for IModelNode.Remove. It is a field, not a method, so assigning null returns
        /// calls to the InstanceBehavior fallback.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Remove;

        /// <summary>
        /// Handler for the Root getter; while it is null, reads fall back to InstanceBehavior.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> RootGet;
    }
}
