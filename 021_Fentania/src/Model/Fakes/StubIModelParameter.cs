namespace Fentania.Model.Fakes {
    using DevExpress.ExpressApp.Model;
    using System;
    
    
    /// <summary>Stub type of Fentania.Model.IModelParameter</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Model.IModelParameter))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IModelParameter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubIModelParameter : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Model.IModelParameter>, global::Fentania.Model.IModelParameter {
        
        /// <summary>
        /// A new stub has every public delegate field and every private map unset, so each member
        /// falls through to the instance behavior until a test assigns a delegate or registers one.
        /// </summary>
        public StubIModelParameter() {
        }
        
        /// <summary>Attaches a backing field to the Expression property</summary>
        public void AttachBackingFieldToExpression() {
            // Wires Expression to a single shared value, so a set followed by a get round-trips
            // without the test writing both delegates. Both accessors of Expression call this on
            // every access, but once it has assigned both delegates the null checks below fail, so
            // later calls do nothing while those delegates stay set.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior;
            behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            string initialValue;
            // Both delegates must be unset. If the test supplied either one, attaching would
            // replace the delegate it chose, so nothing is attached and the accessor without a
            // delegate goes to the behavior. The behavior is asked last, and only when both are
            // null; if it yields no value, no holder is created.
            if (((ExpressionSetString == null) && (ExpressionGet == null)) && behavior.TryGetValue<string>(this, out initialValue)) {
                // The holder keeps one string that its getter and setter share. For example, with
                // an initial value of "a", a get returns "a"; after a set of "b", the next get
                // returns "b".
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string> holder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string>(initialValue);
                ExpressionGet = holder.GetGetter();
                ExpressionSetString = holder.GetSetter();
            }
        }
        
        /// <summary>Attaches a backing field to the Index property</summary>
        public void AttachBackingFieldToIndex() {
            // Same wiring as for Expression, but for Index, whose value is a nullable int. If the
            // behavior hands back null as the initial value, the holder stores null and the getter
            // returns null until something is set.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior;
            behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            System.Nullable<int> initialValue;
            // As with Expression, a test that set only IndexGet or only IndexSetNullableOfInt32
            // gets no holder, so the other accessor keeps going to the behavior.
            if (((IndexSetNullableOfInt32 == null) && (IndexGet == null)) && behavior.TryGetValue<System.Nullable<int>>(this, out initialValue)) {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.Nullable<int>> holder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<System.Nullable<int>>(initialValue);
                IndexGet = holder.GetGetter();
                IndexSetNullableOfInt32 = holder.GetSetter();
            }
        }
        
        /// <summary>Sets the stub of IModelNode.Application()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> ApplicationGet;
        
        /// <summary>
        /// Application has only a getter and no backing-field wiring, so without ApplicationGet
        /// every read is answered by the instance behavior.
        /// </summary>
        DevExpress.ExpressApp.Model.IModelApplication DevExpress.ExpressApp.Model.IModelNode.Application {
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer;
                // The observer is optional. When none is attached, the recording step is skipped
                // entirely and the call goes straight to the delegate or the behavior.
                observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> observed;
                    // BindProperty builds a delegate bound to this property's accessor so the
                    // observer can record which member was called. The true flag marks the getter;
                    // the Expression and Index setters pass false.
                    observed = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Application", true, typeof(global::DevExpress.ExpressApp.Model.IModelApplication))));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observed);
                }
                // Copying the field into a local first means the null check and the call use the
                // same delegate, even if the field is reassigned in between.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> func = ApplicationGet;
                if ((func != null)) {
                    return func();
                }
                // Reached only when no delegate is assigned. The string names the accessor to the
                // behavior, which produces the value or fails as the test configured it.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelParameter, IModelApplication>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Application");
            }
        }
        
        /// <summary>Sets the stub of IModelParameter.Expression()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ExpressionGet;
        
        /// <summary>Sets the stub of IModelParameter.Expression()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ExpressionSetString;
        
        string global::Fentania.Model.IModelParameter.Expression {
            get {
                // Attaching runs before the observer and the delegate lookup. That way, on the
                // very first read, ExpressionGet may already be the holder's getter and returns
                // the behavior's initial value instead of falling to Result.
                this.AttachBackingFieldToExpression();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer;
                observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> observed;
                    observed = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelParameter), "Expression", true, typeof(string))));
                    observer.Enter(typeof(global::Fentania.Model.IModelParameter), observed);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> func = ExpressionGet;
                if ((func != null)) {
                    return func();
                }
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelParameter, System.String>(this, "Fentania.Model.IModelParameter.get_Expression");
            }
            set {
                // The setter attaches too, so if the first access is a write, the holder is
                // created first and the value written goes into it through ExpressionSetString.
                this.AttachBackingFieldToExpression();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer;
                observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> observed;
                    observed = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::Fentania.Model.IModelParameter), "Expression", false, typeof(string))));
                    // The setter's recorded call also carries the assigned value, so an observer
                    // sees the argument as well as the member.
                    observer.Enter(typeof(global::Fentania.Model.IModelParameter), observed, value);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> action = ExpressionSetString;
                // Returning right after the delegate runs keeps VoidResult from also being
                // consulted for the same write.
                if ((action != null)) {
                    action(value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelParameter>(this, "Fentania.Model.IModelParameter.set_Expression");
            }
        }
        
        /// <summary>Sets the stub of IModelParameter.ExpressionContexType()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> ExpressionContexTypeGet;
        
        /// <summary>
        /// ExpressionContexType is read-only and has no backing-field wiring, so when
        /// ExpressionContexTypeGet is null every read goes to the instance behavior.
        /// </summary>
        System.Type global::Fentania.Model.IModelParameter.ExpressionContexType {
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer;
                observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> observed;
                    observed = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(global::Fentania.Model.IModelParameter), "ExpressionContexType", true, typeof(global::System.Type))));
                    observer.Enter(typeof(global::Fentania.Model.IModelParameter), observed);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> func = ExpressionContexTypeGet;
                if ((func != null)) {
                    return func();
                }
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelParameter, System.Type>(this, "Fentania.Model.IModelParameter.get_ExpressionContexType");
            }
        }
        
        /// <summary>
        /// Generic interface methods cannot be backed by a plain delegate field, because the
        /// field's type would depend on the method's type argument. Each of these four maps
        /// therefore holds delegates for one generic method, and a lookup is made by the closed
        /// delegate type. Each map stays unset until its registration method is first called.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1Strings;
        
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1s;
        
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___getValueOf1Strings;
        
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___setValueOf1StringM0s;
        
        /// <summary>Sets the stub of IModelNode.ClearValue(String name)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ClearValueString;
        
        /// <summary>Sets the stub of IModelNode.GetNode(Int32 index)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, DevExpress.ExpressApp.Model.IModelNode> GetNodeInt32;
        
        /// <summary>Sets the stub of IModelNode.GetNode(String id)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, DevExpress.ExpressApp.Model.IModelNode> GetNodeString;
        
        /// <summary>Sets the stub of IModelNode.HasValue(String name)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> HasValueString;
        
        /// <summary>Sets the stub of IModelNode.Index.get()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>> IndexGet;
        
        /// <summary>Sets the stub of IModelNode.Index.set(Nullable&lt;Int32&gt; )</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>> IndexSetNullableOfInt32;
        
        /// <summary>Sets the stub of IModelNode.NodeCount()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> NodeCountGet;
        
        /// <summary>Sets the stub of IModelNode.Parent()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode> ParentGet;
        
        /// <summary>Sets the stub of IModelParameter.RelationCriteria()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> RelationCriteriaGet;
        
        /// <summary>Sets the stub of IModelNode.Remove()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Remove;
        
        /// <summary>Sets the stub of IModelNode.Root()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode> RootGet;
        
        /// <summary>
        /// The lookup asks the map for a Func of exactly the closed type of this call. For example,
        /// after AddNodeOf1&lt;IModelParameter&gt;(() =&gt; node), AddNode&lt;IModelParameter&gt;()
        /// returns node, while AddNode&lt;IModelNode&gt;() finds nothing and goes to the behavior.
        /// </summary>
        NodeType DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>() {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer;
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> observed;
                // Unlike the properties, methods hand the observer a delegate over this explicit
                // implementation itself, made from a method group, rather than one built by
                // BindProperty.
                observed = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType>(((DevExpress.ExpressApp.Model.IModelNode)(this)).AddNode<NodeType>);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observed);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> func;
            if (___addNodeOf1s.TryGetValue(out func)) {
                return func();
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelParameter, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }
        
        /// <summary>
        /// Concat returns the combined map, and the result has to be stored back into the field for
        /// the registration to take effect. Registering for several NodeType arguments adds one
        /// entry for each.
        /// </summary>
        public void AddNodeOf1<NodeType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> stub) {
            ___addNodeOf1s = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(___addNodeOf1s, stub);
        }
        
        /// <summary>
        /// The overload with an id uses its own map, so a delegate registered through AddNodeOf1
        /// never answers this overload, and one registered through AddNodeOf1String never answers
        /// the parameterless form.
        /// </summary>
        NodeType DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>(string id) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer;
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> observed;
                observed = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType>(((DevExpress.ExpressApp.Model.IModelNode)(this)).AddNode<NodeType>);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observed, id);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> func;
            if (___addNodeOf1Strings.TryGetValue(out func)) {
                return func(id);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelParameter, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }
        
        /// <summary>
        /// Registers the delegate for the id overload of AddNode; the id passed at the call site is
        /// forwarded unchanged to the registered delegate.
        /// </summary>
        public void AddNodeOf1String<NodeType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> stub) {
            ___addNodeOf1Strings = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(___addNodeOf1Strings, stub);
        }
        
        /// <summary>
        /// Without ClearValueString, the behavior's VoidResult handles the call; the name argument
        /// reaches only the observer and the delegate.
        /// </summary>
        void DevExpress.ExpressApp.Model.IModelNode.ClearValue(string name) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer;
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> observed;
                observed = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>(((DevExpress.ExpressApp.Model.IModelNode)(this)).ClearValue);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observed, name);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> action = ClearValueString;
            if ((action != null)) {
                action(name);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelParameter>(this, "DevExpress.ExpressApp.Model.IModelNode.ClearValue");
        }
        
        /// <summary>
        /// The two GetNode overloads read separate fields, GetNodeInt32 and GetNodeString, so
        /// stubbing lookup by position does not stub lookup by id.
        /// </summary>
        DevExpress.ExpressApp.Model.IModelNode DevExpress.ExpressApp.Model.IModelNode.GetNode(int index) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer;
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, DevExpress.ExpressApp.Model.IModelNode> observed;
                // The delegate type Func<int, IModelNode> picks the int overload out of the
                // GetNode method group, so the observer records the right overload.
                observed = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, DevExpress.ExpressApp.Model.IModelNode>(((DevExpress.ExpressApp.Model.IModelNode)(this)).GetNode);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observed, index);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, DevExpress.ExpressApp.Model.IModelNode> func = GetNodeInt32;
            if ((func != null)) {
                return func(index);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelParameter, DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }
        
        DevExpress.ExpressApp.Model.IModelNode DevExpress.ExpressApp.Model.IModelNode.GetNode(string id) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer;
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, DevExpress.ExpressApp.Model.IModelNode> observed;
                observed = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, DevExpress.ExpressApp.Model.IModelNode>(((DevExpress.ExpressApp.Model.IModelNode)(this)).GetNode);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observed, id);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, DevExpress.ExpressApp.Model.IModelNode> func = GetNodeString;
            if ((func != null)) {
                return func(id);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelParameter, DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }
        
        /// <summary>
        /// The type argument of the call chooses the entry. For example, after
        /// GetValueOf1String&lt;string&gt;(n =&gt; "v"), GetValue&lt;string&gt;("x") returns "v",
        /// while GetValue&lt;int&gt;("x") finds no Func&lt;string, int&gt; and goes to the
        /// behavior.
        /// </summary>
        ValueType DevExpress.ExpressApp.Model.IModelNode.GetValue<ValueType>(string name) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer;
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> observed;
                observed = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType>(((DevExpress.ExpressApp.Model.IModelNode)(this)).GetValue<ValueType>);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observed, name);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> func;
            if (___getValueOf1Strings.TryGetValue(out func)) {
                return func(name);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelParameter, ValueType>(this, "DevExpress.ExpressApp.Model.IModelNode.GetValue");
        }
        
        /// <summary>
        /// Stores a value reader for one ValueType. Registering readers for string and for bool
        /// lets a single stub serve GetValue calls of both types.
        /// </summary>
        public void GetValueOf1String<ValueType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> stub) {
            ___getValueOf1Strings = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(___getValueOf1Strings, stub);
        }
        
        /// <summary>
        /// HasValue is not generic, so one field answers every name. Any per-name logic has to live
        /// inside the delegate the test assigns.
        /// </summary>
        bool DevExpress.ExpressApp.Model.IModelNode.HasValue(string name) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer;
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> observed;
                observed = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool>(((DevExpress.ExpressApp.Model.IModelNode)(this)).HasValue);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observed, name);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> func = HasValueString;
            if ((func != null)) {
                return func(name);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelParameter, bool>(this, "DevExpress.ExpressApp.Model.IModelNode.HasValue");
        }
        
        System.Nullable<int> DevExpress.ExpressApp.Model.IModelNode.Index {
            get {
                // Attaching first lets the first read of Index already see the behavior's initial
                // value through the holder.
                this.AttachBackingFieldToIndex();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer;
                observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>> observed;
                    observed = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", true, typeof(global::System.Nullable<int>))));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observed);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>> func = IndexGet;
                if ((func != null)) {
                    return func();
                }
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelParameter, System.Nullable<int>>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Index");
            }
            set {
                // A write before any read still sets up the holder, so the written value is kept
                // and returned by later reads.
                this.AttachBackingFieldToIndex();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer;
                observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>> observed;
                    observed = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", false, typeof(global::System.Nullable<int>))));
                    // The nullable value, including null, is passed to the observer with the
                    // setter call.
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observed, value);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>> action = IndexSetNullableOfInt32;
                if ((action != null)) {
                    action(value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelParameter>(this, "DevExpress.ExpressApp.Model.IModelNode.set_Index");
            }
        }
        
        /// <summary>
        /// NodeCount is served only by NodeCountGet or the behavior; it is not derived from
        /// GetNodeInt32 or from registered AddNode delegates.
        /// </summary>
        int DevExpress.ExpressApp.Model.IModelNode.NodeCount {
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer;
                observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> observed;
                    observed = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "NodeCount", true, typeof(int))));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observed);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> func = NodeCountGet;
                if ((func != null)) {
                    return func();
                }
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelParameter, int>(this, "DevExpress.ExpressApp.Model.IModelNode.get_NodeCount");
            }
        }
        
        /// <summary>
        /// Parent and Root are answered by separate fields, ParentGet and RootGet, with no link
        /// between them.
        /// </summary>
        DevExpress.ExpressApp.Model.IModelNode DevExpress.ExpressApp.Model.IModelNode.Parent {
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer;
                observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode> observed;
                    observed = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Parent", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode))));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observed);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode> func = ParentGet;
                if ((func != null)) {
                    return func();
                }
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelParameter, DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Parent");
            }
        }
        
        /// <summary>
        /// RelationCriteria is read-only with no backing-field wiring, so a test that needs a value
        /// must assign RelationCriteriaGet or configure the behavior.
        /// </summary>
        string global::Fentania.Model.IModelParameter.RelationCriteria {
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer;
                observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> observed;
                    observed = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelParameter), "RelationCriteria", true, typeof(string))));
                    observer.Enter(typeof(global::Fentania.Model.IModelParameter), observed);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> func = RelationCriteriaGet;
                if ((func != null)) {
                    return func();
                }
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelParameter, System.String>(this, "Fentania.Model.IModelParameter.get_RelationCriteria");
            }
        }
        
        /// <summary>
        /// Inside this explicit implementation, the simple name Remove binds to the public Action
        /// field of the same name, because explicitly implemented interface members cannot be
        /// reached by simple name.
        /// </summary>
        void DevExpress.ExpressApp.Model.IModelNode.Remove() {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer;
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action observed;
                observed = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((DevExpress.ExpressApp.Model.IModelNode)(this)).Remove);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observed);
            }
            // When the Remove field is unset, the call is passed to VoidResult, the same fallback
            // as for the other void members.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action action = Remove;
            if ((action != null)) {
                action();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelParameter>(this, "DevExpress.ExpressApp.Model.IModelNode.Remove");
        }
        
        /// <summary>
        /// Root returns whatever RootGet yields; it does not walk Parent up to a top node.
        /// </summary>
        DevExpress.ExpressApp.Model.IModelNode DevExpress.ExpressApp.Model.IModelNode.Root {
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer;
                observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode> observed;
                    observed = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Root", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode))));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observed);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode> func = RootGet;
                if ((func != null)) {
                    return func();
                }
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelParameter, DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Root");
            }
        }
        
        /// <summary>
        /// The lookup key is Action&lt;string, ValueType&gt;, with ValueType inferred at the call
        /// site. For example, SetValue("x", 5) looks for Action&lt;string, int&gt;, so a delegate
        /// registered as Action&lt;string, long&gt; does not match and the behavior handles the
        /// call.
        /// </summary>
        void DevExpress.ExpressApp.Model.IModelNode.SetValue<ValueType>(string name, ValueType value) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer;
            observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null)) {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> observed;
                observed = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType>(((DevExpress.ExpressApp.Model.IModelNode)(this)).SetValue<ValueType>);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observed, name, value);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> action;
            // When a matching delegate is found it receives both the name and the value, and the
            // method returns before VoidResult is reached.
            if (___setValueOf1StringM0s.TryGetValue(out action)) {
                action(name, value);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelParameter>(this, "DevExpress.ExpressApp.Model.IModelNode.SetValue");
        }
        
        /// <summary>
        /// Registers a value writer for one ValueType. As with the other registration methods, the
        /// combined map returned by Concat replaces the field.
        /// </summary>
        public void SetValueOf1StringM0<ValueType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> stub) {
            ___setValueOf1StringM0s = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(___setValueOf1StringM0s, stub);
        }
    }
}
