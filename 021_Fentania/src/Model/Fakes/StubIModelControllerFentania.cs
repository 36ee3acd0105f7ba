/*
 * Provides a Microsoft Fakes stub of IModelControllerFentania that a test can pass to code
 * expecting that interface, with the interface members here implemented explicitly and backed by
 * public delegate fields or delegate maps that the test fills in. A call first reports itself to
 * InstanceObserver when one is set, then runs the matching delegate if present, and otherwise asks
 * InstanceBehavior for the result. The generic members AddNode, GetValue and SetValue are
 * configured through AddNodeOf1, AddNodeOf1String, GetValueOf1String and SetValueOf1StringM0,
 * which store delegates keyed by their closed delegate type. Index, LookupClass and LookupListView
 * attach a shared value holder on first access so they can act like plain read-write properties.
 */
namespace Fentania.Model.Fakes {
    using System;
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>Stub type of Fentania.Model.IModelControllerFentania</summary>
    [DebuggerDisplayAttribute("Stub of IModelControllerFentania")]
    [DebuggerNonUserCodeAttribute()]
    [StubClassAttribute(typeof(global::Fentania.Model.IModelControllerFentania))]
    public class StubIModelControllerFentania : StubBase<global::Fentania.Model.IModelControllerFentania>, global::Fentania.Model.IModelControllerFentania {
        /// <summary>FakesDelegates.Func`1 ActionsGet</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelControllerActions> ActionsGet;
        
        /// <summary>FakesDelegates.Func`1 ApplicationGet</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> ApplicationGet;
        
        /// <summary>FakesDelegates.Func`1 BaseControllerGet</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelController> BaseControllerGet;
        
        /// <summary>FakesDelegates.Action`1 ClearValueString</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ClearValueString;

        /// <summary>
        /// Holds the delegates registered through AddNodeOf1; AddNode&lt;NodeType&gt;() looks up
        /// the entry whose delegate type is Func&lt;NodeType&gt;, so a delegate registered for one
        /// node type does not answer calls made with another type argument.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1s;
        
        /// <summary>
        /// Delegates registered through AddNodeOf1String, keyed by Func&lt;string, NodeType&gt;,
        /// which serve the AddNode overload that takes an id.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1Strings;

        /// <summary>FakesDelegates.Func`2 GetNodeInt32</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeInt32;
        
        /// <summary>FakesDelegates.Func`2 GetNodeString</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeString;

        /// <summary>
        /// Delegates registered through GetValueOf1String; a Func&lt;string, bool&gt; registered
        /// here serves GetValue&lt;bool&gt;(name), while GetValue&lt;int&gt;(name) finds no
        /// Func&lt;string, int&gt; entry and goes to InstanceBehavior.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___getValueOf1Strings;
        
        /// <summary>FakesDelegates.Func`2 HasValueString</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> HasValueString;
        
        /// <summary>FakesDelegates.Func`1 IndexGet</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Nullable<int>> IndexGet;
        
        /// <summary>FakesDelegates.Action`1 IndexSetNullableOfInt32</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Nullable<int>> IndexSetNullableOfInt32;
        
        /// <summary>FakesDelegates.Func`1 LookupClassGet</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelClass> LookupClassGet;
        
        /// <summary>FakesDelegates.Action`1 LookupClassSetIModelClass</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelClass> LookupClassSetIModelClass;
        
        /// <summary>FakesDelegates.Func`1 LookupListViewGet</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelListView> LookupListViewGet;
        
        /// <summary>FakesDelegates.Action`1 LookupListViewSetIModelListView</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelListView> LookupListViewSetIModelListView;
        
        /// <summary>FakesDelegates.Func`1 NameGet</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> NameGet;
        
        /// <summary>FakesDelegates.Func`1 NodeCountGet</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> NodeCountGet;
        
        /// <summary>FakesDelegates.Func`1 ParentGet</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> ParentGet;

        /// <summary>
        /// Delegates registered through SetValueOf1StringM0, keyed by Action&lt;string,
        /// ValueType&gt;, so SetValue&lt;int&gt; and SetValue&lt;string&gt; can be handled by
        /// separate delegates.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___setValueOf1StringM0s;
        
        /// <summary>FakesDelegates.Action Remove</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Remove;
        
        /// <summary>FakesDelegates.Func`1 RootGet</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> RootGet;
        
        /// <summary>FakesDelegates.Func`1 TargetObjectTypeGet</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> TargetObjectTypeGet;
        
        /// <summary>FakesDelegates.Func`1 TargetViewIdGet</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> TargetViewIdGet;
        
        /// <summary>FakesDelegates.Func`1 TargetViewNestingGet</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Nesting> TargetViewNestingGet;
        
        /// <summary>FakesDelegates.Func`1 TargetViewTypeGet</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ViewType> TargetViewTypeGet;
        
        /// <summary>Initializes a new instance</summary>
        public StubIModelControllerFentania() {
        }
        
        /// <summary>Gets or sets the stub of IModelController.Actions</summary>
        global::DevExpress.ExpressApp.Model.IModelControllerActions global::DevExpress.ExpressApp.Model.IModelController.Actions {
            get {
                // Reads InstanceObserver once into a local, so the null check and the Enter call
                // use the same observer; with no observer set, call recording is skipped and only
                // the delegate or behavior path runs.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_1 = this.InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelControllerActions> S_2;
                if ((S_1 != null)) {
                    // BindProperty builds a Func bound to this stub's Actions getter (true selects
                    // the getter; the setters further down pass false), giving the observer a
                    // delegate that identifies which member was called.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelControllerActions> S_0 = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelControllerActions>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelControllerActions>), this, typeof(global::DevExpress.ExpressApp.Model.IModelController), "Actions", true, typeof(global::DevExpress.ExpressApp.Model.IModelControllerActions))));
                    // The observer is told before any stub delegate runs, so the call is recorded
                    // even when ActionsGet is missing or throws.
                    S_1.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelController), S_0);
                }
                // Copying the field into a local means the null check and the invocation use one
                // delegate, even if a test reassigns ActionsGet from another thread in between.
                S_2 = this.ActionsGet;
                if ((S_2 != null)) {
                    // A test chooses the result by setting ActionsGet; for example ActionsGet = ()
                    // => actions makes every read of Actions through the interface return that
                    // object.
                    return S_2();
                }
                // With no delegate set, InstanceBehavior decides the outcome; the full member name
                // is passed so the behavior can tell which member had no stub.
                return this.InstanceBehavior.Result<StubIModelControllerFentania, global::DevExpress.ExpressApp.Model.IModelControllerActions>(this, "DevExpress.ExpressApp.Model.IModelController.get_Actions");
            }
        }

        /// <summary>Sets the stub of IModelNode.AddNode&lt;NodeType&gt;()</summary>
        public void AddNodeOf1<NodeType>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> stub) {
            // Concat adds the delegate into the map instead of overwriting one field, so
            // AddNodeOf1<A> and AddNodeOf1<B> can both be registered and each serves calls with
            // its own type argument.
            ___addNodeOf1s = Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(___addNodeOf1s, stub);
        }
        
        /// <summary>Sets the stub of IModelNode.AddNode&lt;NodeType&gt;(String id)</summary>
        public void AddNodeOf1String<NodeType>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> stub) {
            // Works like AddNodeOf1 but for the overload taking an id; the id given to AddNode
            // reaches the registered delegate unchanged.
            ___addNodeOf1Strings = Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(___addNodeOf1Strings, stub);
        }
        
        /// <summary>Gets or sets the stub of IModelNode.Application</summary>
        global::DevExpress.ExpressApp.Model.IModelApplication global::DevExpress.ExpressApp.Model.IModelNode.Application {
            get {
                // Application has only a getter here, and an explicit implementation must match
                // the interface, so tests control this value solely through ApplicationGet.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_1 = this.InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> S_2;
                if ((S_1 != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> S_0 = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Application", true, typeof(global::DevExpress.ExpressApp.Model.IModelApplication))));
                    S_1.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), S_0);
                }
                // ApplicationGet is the one place a test-chosen value comes from; there is no
                // backing-field attach for this property, unlike Index.
                S_2 = this.ApplicationGet;
                if ((S_2 != null)) {
                    return S_2();
                }
                // Falls back to InstanceBehavior with the getter's full name when ApplicationGet
                // is null.
                return this.InstanceBehavior.Result<StubIModelControllerFentania, global::DevExpress.ExpressApp.Model.IModelApplication>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Application");
            }
        }
        
        /// <summary>Attaches delegates to emulate StubIModelControllerFentania.Index as a property with a backing field.</summary>
        public void AttachBackingFieldToIndex() {
            // InstanceBehavior is read once here, so the starting value comes from whichever
            // behavior is set when Index is first accessed; changing the behavior after the holder
            // is attached has no effect on it.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior S_0 = this.InstanceBehavior;
            Nullable<int> S_1;
            // Attaching happens only when the test has set neither IndexGet nor
            // IndexSetNullableOfInt32 and the behavior can supply a starting value; setting either
            // delegate yourself leaves the property without a backing field.
            if (((this.IndexSetNullableOfInt32 == null)
                        && ((this.IndexGet == null) && S_0.TryGetValue<Nullable<int>>(this, out S_1)))) {
                // One holder backs both delegates, so a value written through the setter is what
                // the getter returns next; for example, setting Index to 5 and then reading it
                // gives 5.
                Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<Nullable<int>> S_2 = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<Nullable<int>>(S_1);
                this.IndexGet = S_2.GetGetter();
                // Once both delegates are non-null, later calls to this method find the condition
                // false and keep the existing holder and its current value.
                this.IndexSetNullableOfInt32 = S_2.GetSetter();
            }
        }
        
        /// <summary>Attaches delegates to emulate StubIModelControllerFentania.LookupClass as a property with a backing field.</summary>
        public void AttachBackingFieldToLookupClass() {
            // Same lazy attach as for Index, applied to LookupClass and using the behavior current
            // at the first LookupClass access.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior S_0 = this.InstanceBehavior;
            global::DevExpress.ExpressApp.Model.IModelClass S_1;
            if (((this.LookupClassSetIModelClass == null)
                        && ((this.LookupClassGet == null) && S_0.TryGetValue<global::DevExpress.ExpressApp.Model.IModelClass>(this, out S_1)))) {
                // The holder starts from the value the behavior produced, so the first read before
                // any write returns that value.
                Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::DevExpress.ExpressApp.Model.IModelClass> S_2 = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::DevExpress.ExpressApp.Model.IModelClass>(S_1);
                this.LookupClassGet = S_2.GetGetter();
                // If a test had set only LookupClassGet, this line is never reached and writes to
                // LookupClass go to InstanceBehavior.VoidResult instead of being stored.
                this.LookupClassSetIModelClass = S_2.GetSetter();
            }
        }
        
        /// <summary>Attaches delegates to emulate StubIModelControllerFentania.LookupListView as a property with a backing field.</summary>
        public void AttachBackingFieldToLookupListView() {
            // Same lazy attach again, for LookupListView.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior S_0 = this.InstanceBehavior;
            global::DevExpress.ExpressApp.Model.IModelListView S_1;
            // Both LookupListView delegates must be null and the behavior must yield a value for
            // the holder to be created.
            if (((this.LookupListViewSetIModelListView == null)
                        && ((this.LookupListViewGet == null) && S_0.TryGetValue<global::DevExpress.ExpressApp.Model.IModelListView>(this, out S_1)))) {
                Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::DevExpress.ExpressApp.Model.IModelListView> S_2 = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::DevExpress.ExpressApp.Model.IModelListView>(S_1);
                // Getter and setter come from one holder, so a list view assigned through the
                // interface is the one read back.
                this.LookupListViewGet = S_2.GetGetter();
                this.LookupListViewSetIModelListView = S_2.GetSetter();
            }
        }
        
        /// <summary>Gets or sets the stub of IModelController.BaseController</summary>
        global::DevExpress.ExpressApp.Model.IModelController global::DevExpress.ExpressApp.Model.IModelController.BaseController {
            get {
                // The observer is captured once, as in the other accessors.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_1 = this.InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelController> S_2;
                if ((S_1 != null)) {
                    // Binds to the BaseController getter declared on IModelController, the same
                    // interface type passed to Enter, so the observer records the call against the
                    // interface that declares the member.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelController> S_0 = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelController>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelController>), this, typeof(global::DevExpress.ExpressApp.Model.IModelController), "BaseController", true, typeof(global::DevExpress.ExpressApp.Model.IModelController))));
                    S_1.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelController), S_0);
                }
                // BaseControllerGet lets a test return a separate controller node, including this
                // stub itself, as the base controller.
                S_2 = this.BaseControllerGet;
                if ((S_2 != null)) {
                    return S_2();
                }
                // No delegate means the behavior supplies the base controller.
                return this.InstanceBehavior.Result<StubIModelControllerFentania, global::DevExpress.ExpressApp.Model.IModelController>(this, "DevExpress.ExpressApp.Model.IModelController.get_BaseController");
            }
        }
        
        /// <summary>
        /// Because each NodeType closes a different Func type, the result comes from the delegate
        /// registered through AddNodeOf1 for that exact type argument.
        /// </summary>
        NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>() {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_0 = this.InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> S_1;
            if ((S_0 != null)) {
                // Creates a delegate to this same interface method for the observer; the cast to
                // IModelNode is needed because an explicit implementation cannot be reached
                // through this directly.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> S_2 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).AddNode<NodeType>);
                // No arguments follow the delegate because this overload takes none.
                S_0.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), S_2);
            }
            // Looks up Func<NodeType> in the map; after AddNodeOf1<IModelNode>(() => node),
            // AddNode<IModelNode>() returns node, while AddNode<IModelClass>() finds no entry and
            // falls through.
            if (this.___addNodeOf1s.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType>>(out S_1)) {
                return S_1();
            }
            // Both AddNode overloads pass the same name to the behavior, so that name alone does
            // not say which overload was called.
            return this.InstanceBehavior.Result<StubIModelControllerFentania, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }
        
        NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>(string id) {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_0 = this.InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> S_1;
            if ((S_0 != null)) {
                // The delegate points at the id overload because its Func<string, NodeType> type
                // selects that overload of AddNode.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> S_2 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).AddNode<NodeType>);
                // The id is forwarded to Enter so the recorded call keeps its argument.
                S_0.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), S_2, id);
            }
            // The lookup key is Func<string, NodeType>, so entries registered through AddNodeOf1
            // for the parameterless overload are not used here.
            if (this.___addNodeOf1Strings.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType>>(out S_1)) {
                return S_1(id);
            }
            return this.InstanceBehavior.Result<StubIModelControllerFentania, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }
        
        /// <summary>
        /// Void interface members use an Action field and end in VoidResult rather than Result,
        /// since there is no value to produce.
        /// </summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.ClearValue(string name) {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_0 = this.InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> S_1;
            if ((S_0 != null)) {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> S_2 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>(((global::DevExpress.ExpressApp.Model.IModelNode)this).ClearValue);
                // The property name to clear goes to the observer along with the call.
                S_0.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), S_2, name);
            }
            S_1 = this.ClearValueString;
            if ((S_1 != null)) {
                // The name is passed through unchanged to the test's ClearValueString delegate.
                S_1(name);
                // Returning here keeps the behavior fallback from also running once a delegate has
                // handled the call.
                return;
            }
            // Without ClearValueString the behavior decides what a ClearValue call does.
            this.InstanceBehavior.VoidResult<StubIModelControllerFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.ClearValue");
        }
        
        /// <summary>
        /// Overloads are told apart by parameter type: GetNode(2) uses GetNodeInt32 and
        /// GetNode("x") uses GetNodeString, each with its own delegate field.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(int index) {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_0 = this.InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> S_1;
            if ((S_0 != null)) {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> S_2 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetNode);
                S_0.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), S_2, index);
            }
            S_1 = this.GetNodeInt32;
            if ((S_1 != null)) {
                // The index is passed straight to the delegate; any range check is up to the
                // test's delegate.
                return S_1(index);
            }
            return this.InstanceBehavior.Result<StubIModelControllerFentania, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }
        
        /// <summary>
        /// The string overload of GetNode, answered by GetNodeString.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(string id) {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_0 = this.InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> S_1;
            if ((S_0 != null)) {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> S_2 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetNode);
                S_0.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), S_2, id);
            }
            S_1 = this.GetNodeString;
            if ((S_1 != null)) {
                // For example GetNodeString = id => id == "x" ? child : null returns child for "x"
                // and null for other ids.
                return S_1(id);
            }
            return this.InstanceBehavior.Result<StubIModelControllerFentania, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }
        
        /// <summary>Sets the stub of IModelNode.GetValue&lt;ValueType&gt;(String name)</summary>
        public void GetValueOf1String<ValueType>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> stub) {
            // Registering Func<string, ValueType> for a ValueType adds an entry to the map;
            // GetValue calls with a different type argument do not see it.
            ___getValueOf1Strings = Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(___getValueOf1Strings, stub);
        }
        
        /// <summary>
        /// The requested ValueType decides which registered delegate is used, not the name
        /// argument.
        /// </summary>
        ValueType global::DevExpress.ExpressApp.Model.IModelNode.GetValue<ValueType>(string name) {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_0 = this.InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> S_1;
            if ((S_0 != null)) {
                // The observer receives a delegate to GetValue closed over the same ValueType as
                // this call.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> S_2 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetValue<ValueType>);
                S_0.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), S_2, name);
            }
            // For example after GetValueOf1String<string>(n => "Caption"),
            // GetValue<string>("Caption") returns "Caption".
            if (this.___getValueOf1Strings.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType>>(out S_1)) {
                return S_1(name);
            }
            // The fallback uses the generic method's name without its type argument.
            return this.InstanceBehavior.Result<StubIModelControllerFentania, ValueType>(this, "DevExpress.ExpressApp.Model.IModelNode.GetValue");
        }
        
        /// <summary>
        /// HasValue is a plain non-generic member, so a single field, HasValueString, answers it.
        /// </summary>
        bool global::DevExpress.ExpressApp.Model.IModelNode.HasValue(string name) {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_0 = this.InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> S_1;
            if ((S_0 != null)) {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> S_2 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool>(((global::DevExpress.ExpressApp.Model.IModelNode)this).HasValue);
                S_0.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), S_2, name);
            }
            S_1 = this.HasValueString;
            if ((S_1 != null)) {
                // For example HasValueString = n => n == "Caption" makes HasValue("Caption") true
                // and other names false.
                return S_1(name);
            }
            return this.InstanceBehavior.Result<StubIModelControllerFentania, bool>(this, "DevExpress.ExpressApp.Model.IModelNode.HasValue");
        }
        
        /// <summary>Gets or sets the stub of IModelNode.Index</summary>
        Nullable<int> global::DevExpress.ExpressApp.Model.IModelNode.Index {
            get {
                // Attaching first means that, when the behavior can supply a value, the first read
                // already goes through the backing field instead of the behavior fallback.
                this.AttachBackingFieldToIndex();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_1 = this.InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Nullable<int>> S_2;
                if ((S_1 != null)) {
                    // Index is Nullable<int>, so the bound getter is a Func<Nullable<int>> and a
                    // read can return null.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Nullable<int>> S_0 = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Nullable<int>>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Nullable<int>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", true, typeof(Nullable<int>))));
                    S_1.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), S_0);
                }
                S_2 = this.IndexGet;
                if ((S_2 != null)) {
                    // Once attached, IndexGet is the holder's getter, so this returns the last
                    // value written through the setter.
                    return S_2();
                }
                return this.InstanceBehavior.Result<StubIModelControllerFentania, Nullable<int>>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Index");
            }
            set {
                // The setter attaches too, so writing Index before it has ever been read still
                // stores the value in a holder.
                this.AttachBackingFieldToIndex();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_1 = this.InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Nullable<int>> S_2;
                if ((S_1 != null)) {
                    // False selects the setter accessor of Index for the bound delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Nullable<int>> S_0 = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Nullable<int>>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Nullable<int>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", false, typeof(Nullable<int>))));
                    // The value being assigned travels to the observer with the call.
                    S_1.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), S_0, value);
                }
                S_2 = this.IndexSetNullableOfInt32;
                if ((S_2 != null)) {
                    S_2(value);
                    // Stops here so a stored write is not also passed to VoidResult.
                    return;
                }
                // Reached when no setter delegate exists, such as when the behavior could not
                // supply a starting value and the test set none.
                this.InstanceBehavior.VoidResult<StubIModelControllerFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.set_Index");
            }
        }
        
        /// <summary>Gets or sets the stub of IModelControllerFentania.LookupClass</summary>
        global::DevExpress.ExpressApp.Model.IModelClass global::Fentania.Model.IModelControllerFentania.LookupClass {
            get {
                // The first LookupClass access through the interface is what triggers the
                // backing-field attach.
                this.AttachBackingFieldToLookupClass();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_1 = this.InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelClass> S_2;
                if ((S_1 != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelClass> S_0 = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelClass>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelClass>), this, typeof(global::Fentania.Model.IModelControllerFentania), "LookupClass", true, typeof(global::DevExpress.ExpressApp.Model.IModelClass))));
                    // The declaring interface here is IModelControllerFentania itself rather than
                    // an interface from the DevExpress model namespace.
                    S_1.Enter(typeof(global::Fentania.Model.IModelControllerFentania), S_0);
                }
                S_2 = this.LookupClassGet;
                if ((S_2 != null)) {
                    return S_2();
                }
                return this.InstanceBehavior.Result<StubIModelControllerFentania, global::DevExpress.ExpressApp.Model.IModelClass>(this, "Fentania.Model.IModelControllerFentania.get_LookupClass");
            }
            set {
                // Writing LookupClass first also attaches the holder, so the written class is
                // kept.
                this.AttachBackingFieldToLookupClass();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_1 = this.InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelClass> S_2;
                if ((S_1 != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelClass> S_0 = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelClass>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelClass>), this, typeof(global::Fentania.Model.IModelControllerFentania), "LookupClass", false, typeof(global::DevExpress.ExpressApp.Model.IModelClass))));
                    S_1.Enter(typeof(global::Fentania.Model.IModelControllerFentania), S_0, value);
                }
                // After attaching, this is the holder's setter; otherwise it is whatever the test
                // assigned or null.
                S_2 = this.LookupClassSetIModelClass;
                if ((S_2 != null)) {
                    S_2(value);
                    return;
                }
                // The fallback name uses the IModelControllerFentania prefix, matching where
                // LookupClass is declared.
                this.InstanceBehavior.VoidResult<StubIModelControllerFentania>(this, "Fentania.Model.IModelControllerFentania.set_LookupClass");
            }
        }
        
        /// <summary>Gets or sets the stub of IModelControllerFentania.LookupListView</summary>
        global::DevExpress.ExpressApp.Model.IModelListView global::Fentania.Model.IModelControllerFentania.LookupListView {
            get {
                // Attaches the LookupListView holder before the first read, as the LookupClass
                // getter does for its property.
                this.AttachBackingFieldToLookupListView();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_1 = this.InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelListView> S_2;
                if ((S_1 != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelListView> S_0 = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelListView>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelListView>), this, typeof(global::Fentania.Model.IModelControllerFentania), "LookupListView", true, typeof(global::DevExpress.ExpressApp.Model.IModelListView))));
                    S_1.Enter(typeof(global::Fentania.Model.IModelControllerFentania), S_0);
                }
                S_2 = this.LookupListViewGet;
                if ((S_2 != null)) {
                    return S_2();
                }
                // Without a getter delegate the behavior supplies the list view.
                return this.InstanceBehavior.Result<StubIModelControllerFentania, global::DevExpress.ExpressApp.Model.IModelListView>(this, "Fentania.Model.IModelControllerFentania.get_LookupListView");
            }
            set {
                // Attach before the write so a first assignment is stored rather than handed to
                // the behavior.
                this.AttachBackingFieldToLookupListView();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_1 = this.InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelListView> S_2;
                if ((S_1 != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelListView> S_0 = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelListView>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelListView>), this, typeof(global::Fentania.Model.IModelControllerFentania), "LookupListView", false, typeof(global::DevExpress.ExpressApp.Model.IModelListView))));
                    S_1.Enter(typeof(global::Fentania.Model.IModelControllerFentania), S_0, value);
                }
                S_2 = this.LookupListViewSetIModelListView;
                // Holder setter or test delegate, whichever is in the field, receives the assigned
                // list view.
                if ((S_2 != null)) {
                    S_2(value);
                    return;
                }
                // No setter delegate leaves the write to InstanceBehavior.
                this.InstanceBehavior.VoidResult<StubIModelControllerFentania>(this, "Fentania.Model.IModelControllerFentania.set_LookupListView");
            }
        }
        
        /// <summary>Gets or sets the stub of IModelController.Name</summary>
        string global::DevExpress.ExpressApp.Model.IModelController.Name {
            get {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_1 = this.InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> S_2;
                if ((S_1 != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> S_0 = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelController), "Name", true, typeof(string))));
                    S_1.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelController), S_0);
                }
                // Name has no backing-field support, so a test that needs a name sets NameGet.
                S_2 = this.NameGet;
                if ((S_2 != null)) {
                    return S_2();
                }
                // Falls back to the behavior for the controller name.
                return this.InstanceBehavior.Result<StubIModelControllerFentania, string>(this, "DevExpress.ExpressApp.Model.IModelController.get_Name");
            }
        }
        
        /// <summary>Gets or sets the stub of IModelNode.NodeCount</summary>
        int global::DevExpress.ExpressApp.Model.IModelNode.NodeCount {
            get {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_1 = this.InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> S_2;
                if ((S_1 != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> S_0 = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "NodeCount", true, typeof(int))));
                    S_1.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), S_0);
                }
                // For example NodeCountGet = () => 3 makes NodeCount read 3; it is not linked to
                // GetNodeInt32, so the two must be kept consistent by the test.
                S_2 = this.NodeCountGet;
                if ((S_2 != null)) {
                    return S_2();
                }
                // The behavior decides the count when NodeCountGet is null.
                return this.InstanceBehavior.Result<StubIModelControllerFentania, int>(this, "DevExpress.ExpressApp.Model.IModelNode.get_NodeCount");
            }
        }
        
        /// <summary>Gets or sets the stub of IModelNode.Parent</summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Parent {
            get {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_1 = this.InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> S_2;
                if ((S_1 != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> S_0 = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Parent", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode))));
                    S_1.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), S_0);
                }
                // ParentGet supplies the parent node; nothing here ties it to Root or to other
                // nodes.
                S_2 = this.ParentGet;
                if ((S_2 != null)) {
                    return S_2();
                }
                return this.InstanceBehavior.Result<StubIModelControllerFentania, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Parent");
            }
        }
        
        /// <summary>Sets the stub of IModelNode.SetValue&lt;ValueType&gt;(String name, ValueType value)</summary>
        public void SetValueOf1StringM0<ValueType>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> stub) {
            // Each ValueType gets its own Action<string, ValueType> entry in the map, added by
            // Concat.
            ___setValueOf1StringM0s = Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(___setValueOf1StringM0s, stub);
        }
        
        /// <summary>
        /// The ValueType of the call selects the registered Action, as in GetValue.
        /// </summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.SetValue<ValueType>(string name, ValueType value) {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_0 = this.InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> S_1;
            if ((S_0 != null)) {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> S_2 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).SetValue<ValueType>);
                // Both the name and the value are forwarded to the observer, so a recorded
                // SetValue keeps both arguments.
                S_0.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), S_2, name, value);
            }
            // For example after SetValueOf1StringM0<int>((n, v) => seen = v), SetValue("Index", 4)
            // with an int argument sets seen to 4.
            if (this.___setValueOf1StringM0s.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType>>(out S_1)) {
                S_1(name, value);
                return;
            }
            // A SetValue with no matching Action is left to the behavior; values are not stored
            // anywhere by this stub.
            this.InstanceBehavior.VoidResult<StubIModelControllerFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.SetValue");
        }
        
        void global::DevExpress.ExpressApp.Model.IModelNode.Remove() {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_0 = this.InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action S_1;
            if ((S_0 != null)) {
                // The IModelNode cast selects the interface method Remove rather than the public
                // field of the same name.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action S_2 = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::DevExpress.ExpressApp.Model.IModelNode)this).Remove);
                S_0.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), S_2);
            }
            // Inside the class this.Remove names the public delegate field, because the interface
            // method is implemented explicitly and is not a member lookup target through this.
            S_1 = this.Remove;
            if ((S_1 != null)) {
                S_1();
                return;
            }
            // Without a Remove delegate the behavior handles the call.
            this.InstanceBehavior.VoidResult<StubIModelControllerFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.Remove");
        }
        
        /// <summary>Gets or sets the stub of IModelNode.Root</summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Root {
            get {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_1 = this.InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> S_2;
                if ((S_1 != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> S_0 = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Root", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode))));
                    S_1.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), S_0);
                }
                // RootGet controls Root independently of Parent, so a test can return this stub
                // itself as its own root.
                S_2 = this.RootGet;
                if ((S_2 != null)) {
                    return S_2();
                }
                return this.InstanceBehavior.Result<StubIModelControllerFentania, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Root");
            }
        }
        
        /// <summary>Gets or sets the stub of IModelViewController.TargetObjectType</summary>
        string global::DevExpress.ExpressApp.Model.IModelViewController.TargetObjectType {
            // TargetObjectType, TargetViewId, TargetViewNesting and TargetViewType are getter-only
            // here, so each is controlled only by its Get delegate.
            get {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_1 = this.InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> S_2;
                if ((S_1 != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> S_0 = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelViewController), "TargetObjectType", true, typeof(string))));
                    S_1.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelViewController), S_0);
                }
                S_2 = this.TargetObjectTypeGet;
                if ((S_2 != null)) {
                    return S_2();
                }
                // Returns the behavior's value for TargetObjectType when no delegate is set.
                return this.InstanceBehavior.Result<StubIModelControllerFentania, string>(this, "DevExpress.ExpressApp.Model.IModelViewController.get_TargetObjectType");
            }
        }
        
        /// <summary>Gets or sets the stub of IModelViewController.TargetViewId</summary>
        string global::DevExpress.ExpressApp.Model.IModelViewController.TargetViewId {
            get {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_1 = this.InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> S_2;
                if ((S_1 != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> S_0 = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelViewController), "TargetViewId", true, typeof(string))));
                    S_1.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelViewController), S_0);
                }
                // TargetViewIdGet supplies the view id the controller targets.
                S_2 = this.TargetViewIdGet;
                if ((S_2 != null)) {
                    return S_2();
                }
                // Falls back to the behavior for TargetViewId.
                return this.InstanceBehavior.Result<StubIModelControllerFentania, string>(this, "DevExpress.ExpressApp.Model.IModelViewController.get_TargetViewId");
            }
        }
        
        /// <summary>Gets or sets the stub of IModelViewController.TargetViewNesting</summary>
        global::DevExpress.ExpressApp.Nesting global::DevExpress.ExpressApp.Model.IModelViewController.TargetViewNesting {
            get {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_1 = this.InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Nesting> S_2;
                if ((S_1 != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Nesting> S_0 = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Nesting>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Nesting>), this, typeof(global::DevExpress.ExpressApp.Model.IModelViewController), "TargetViewNesting", true, typeof(global::DevExpress.ExpressApp.Nesting))));
                    S_1.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelViewController), S_0);
                }
                // TargetViewNestingGet returns a Nesting value of the test's choosing.
                S_2 = this.TargetViewNestingGet;
                if ((S_2 != null)) {
                    return S_2();
                }
                // Nesting is a value type, so the behavior's result here cannot be null.
                return this.InstanceBehavior.Result<StubIModelControllerFentania, global::DevExpress.ExpressApp.Nesting>(this, "DevExpress.ExpressApp.Model.IModelViewController.get_TargetViewNesting");
            }
        }
        
        /// <summary>Gets or sets the stub of IModelViewController.TargetViewType</summary>
        global::DevExpress.ExpressApp.ViewType global::DevExpress.ExpressApp.Model.IModelViewController.TargetViewType {
            get {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver S_1 = this.InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ViewType> S_2;
                if ((S_1 != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ViewType> S_0 = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ViewType>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ViewType>), this, typeof(global::DevExpress.ExpressApp.Model.IModelViewController), "TargetViewType", true, typeof(global::DevExpress.ExpressApp.ViewType))));
                    S_1.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelViewController), S_0);
                }
                // TargetViewTypeGet returns a ViewType value of the test's choosing.
                S_2 = this.TargetViewTypeGet;
                if ((S_2 != null)) {
                    return S_2();
                }
                // ViewType is also a value type, so this fallback yields a ViewType value rather
                // than null.
                return this.InstanceBehavior.Result<StubIModelControllerFentania, global::DevExpress.ExpressApp.ViewType>(this, "DevExpress.ExpressApp.Model.IModelViewController.get_TargetViewType");
            }
        }
    }
}
