/*
 * A Microsoft Fakes stub that stands in for IModelAggregatedAction, together with the IModelNode
 * members it brings along, so that tests can drive code that reads such model nodes without a real
 * model. Every member follows the same three steps in order: report the call to the instance
 * observer if one is attached, run the delegate the test assigned or registered for that member,
 * and otherwise hand the call to the stub's instance behavior, which decides the result.
 * Non-generic members read a public delegate field. Generic members look up a typed delegate in a
 * private StubDelegateMap that the matching registration method appends to. Index alone can also
 * act as a plain stored value.
 */
namespace Fentania.Model.Fakes {
    
    /// <summary>Stub type of Fentania.Model.IModelAggregatedAction</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Model.IModelAggregatedAction))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of IModelAggregatedAction")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public class StubIModelAggregatedAction : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Model.IModelAggregatedAction>, global::Fentania.Model.IModelAggregatedAction, DevExpress.ExpressApp.Model.IModelNode {
        #region Stub Constructors
        
        /// <summary>Initializes a new instance of the <see cref="StubIModelAggregatedAction" /> class.</summary>
        public StubIModelAggregatedAction() {
        }
        #endregion Stub Constructors
        
        #region DevExpress.ExpressApp.Model.IModelNode.Application
        /// <summary>Sets the stub of IModelNode.get_Application()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelApplication> ApplicationGet;
        #pragma warning disable 67
        /// <summary>Sets the stub of IModelNode.Application</summary>
        DevExpress.ExpressApp.Model.IModelApplication DevExpress.ExpressApp.Model.IModelNode.Application {
            // The getter needs no state of its own: the ApplicationGet field decides the result,
            // and when it is null the instance behavior does.
            get {
                // The observer is read on every call rather than cached, so attaching or detaching
                // an observer takes effect for the very next access.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null) {
                    // BindProperty produces a delegate for this property's getter (the true flag
                    // selects the getter), so the observer records the member itself and not only
                    // its name.
                    var ___lambda03 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelApplication>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelApplication>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Application", true, typeof(DevExpress.ExpressApp.Model.IModelApplication));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), ___lambda03);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelApplication> func;
                // Copying the field into a local before the null test means the delegate that is
                // tested is the same one that runs, even if the field is reassigned between the
                // two steps.
                func = this.ApplicationGet;
                if (func != null) {
                    return func();
                }
                // With no delegate assigned, the instance behavior decides what comes back, for
                // example a default value or an exception; the string passed names the accessor it
                // is asked about.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelAggregatedAction, DevExpress.ExpressApp.Model.IModelApplication>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Application");
            }
        }
        #pragma warning restore 67
        #endregion
        
        #region AttachBackingFieldToIndex()
        /// <summary>Attaches delegates to emulate <see cref="Fentania.Model.Fakes.StubIModelAggregatedAction.Index" /> as a field</summary>
        public void AttachBackingFieldToIndex() {
            // Gives Index plain field semantics: once attached, the getter returns whatever the
            // setter last stored.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            // Attaching happens only while both Index delegates are unset and the behavior
            // supplies a starting value; if a test has assigned either delegate, nothing is
            // overwritten.
            if ((this.IndexSetNullableOfInt32 == null) && (this.IndexGet == null) && behavior.TryGetValue((object)this, out global::System.Nullable<int> value)) {
                // The holder starts with the value the behavior supplied, so before any set a get
                // returns that value; a null Nullable<int> is a valid starting value.
                var fieldHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.Nullable<int>>(value);
                // Getter and setter are taken from the same holder, so they share one stored
                // value; for example, setting Index to 3 and then reading it returns 3.
                this.IndexGet = fieldHolder.GetGetter();
                this.IndexSetNullableOfInt32 = fieldHolder.GetSetter();
            }
        }
        #endregion
        
        #region Fentania.Model.IModelAggregatedAction.Categories
        /// <summary>Sets the stub of IModelAggregatedAction.get_Categories()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelCategoryLinks> CategoriesGet;
        #pragma warning disable 67
        /// <summary>Sets the stub of IModelAggregatedAction.Categories</summary>
        global::Fentania.Model.IModelCategoryLinks Fentania.Model.IModelAggregatedAction.Categories {
            // Categories is read-only on the interface, so only a getter delegate, CategoriesGet,
            // exists for it.
            get {
                // Observer reporting comes before the delegate runs, so a recorded call appears
                // even if the delegate later throws.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null) {
                    // The flag true marks the getter; the property name and its type
                    // IModelCategoryLinks let the runtime find the accessor on
                    // IModelAggregatedAction.
                    var ___lambda03 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelCategoryLinks>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelCategoryLinks>), this, typeof(global::Fentania.Model.IModelAggregatedAction), "Categories", true, typeof(Fentania.Model.IModelCategoryLinks));
                    observer.Enter(typeof(global::Fentania.Model.IModelAggregatedAction), ___lambda03);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelCategoryLinks> func;
                // Assigning CategoriesGet is the usual way for a test to make Categories return a
                // prepared object.
                func = this.CategoriesGet;
                if (func != null) {
                    return func();
                }
                // Without CategoriesGet the call is resolved by the instance behavior under the
                // name of the getter on IModelAggregatedAction.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelAggregatedAction, Fentania.Model.IModelCategoryLinks>(this, "Fentania.Model.IModelAggregatedAction.get_Categories");
            }
        }
        #pragma warning restore 67
        #endregion
        
        #region DevExpress.ExpressApp.Model.IModelNode.AddNode()
        /// <summary>
        /// Holds every delegate registered for the generic, parameterless AddNode; it starts unset
        /// and grows with each AddNodeOf1 call.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1s;
        
        /// <summary>Adds a fallback method that will be called if the stub does not have a delegate that matches the signature</summary>
        /// <typeparam name="NodeType">The type of the node.</typeparam>
        /// <param name="stub">The stub method to add.</param>
        public void AddNodeOf1<NodeType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> stub) {
            // Concat returns a map that also holds the new delegate, and the result replaces the
            // field, so several node types can each have their own delegate side by side.
            this.___addNodeOf1s = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(___addNodeOf1s, stub);
        }
        /// <summary>
        /// A generic method cannot be backed by one delegate field, so the call is matched against
        /// the registered delegates by its NodeType.
        /// </summary>
        NodeType DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>() {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null) {
                // The member is turned into a delegate of the same closed type as the call, so the
                // observer sees which NodeType was requested.
                var ___lambda03 = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType>)((DevExpress.ExpressApp.Model.IModelNode)this).AddNode<NodeType>;
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), ___lambda03);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> func;
            // TryGetValue looks for a delegate of the exact type Func<NodeType>; for example,
            // after AddNodeOf1 registered one for IModelAction, AddNode of IModelAction finds it,
            // while AddNode of some other node type finds none and falls through.
            if (this.___addNodeOf1s.TryGetValue(out func)) {
                return func();
            }
            // An unmatched NodeType goes to the instance behavior; the method name passed has no
            // type argument, so every NodeType reports under the same name.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelAggregatedAction, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }
        #endregion
        
        #region DevExpress.ExpressApp.Model.IModelNode.AddNode()
        /// <summary>
        /// Separate from the parameterless map, because a delegate taking the id string has a
        /// different type and must never be matched for the other overload.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1Strings;
        
        /// <summary>Adds a fallback method that will be called if the stub does not have a delegate that matches the signature</summary>
        /// <typeparam name="NodeType">The type of the node.</typeparam>
        /// <param name="stub">The stub method to add.</param>
        public void AddNodeOf1String<NodeType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> stub) {
            // Registering a delegate for a NodeType the map already holds adds another entry;
            // which one TryGetValue then picks is up to StubDelegateMap.
            this.___addNodeOf1Strings = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(___addNodeOf1Strings, stub);
        }
        /// <summary>
        /// This is the overload that takes an id; the id is forwarded unchanged both to the
        /// observer and to the matched delegate.
        /// </summary>
        NodeType DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>(string id) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null) {
                var ___lambda03 = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType>)((DevExpress.ExpressApp.Model.IModelNode)this).AddNode<NodeType>;
                // The id is passed after the delegate, so the observer records the argument of
                // this call along with the member.
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), ___lambda03, id);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> func;
            // The match is by type Func<string, NodeType>, so a delegate registered through
            // AddNodeOf1 for the parameterless overload is not found here.
            if (this.___addNodeOf1Strings.TryGetValue(out func)) {
                return func(id);
            }
            // Both AddNode overloads report to the behavior under the same name, so the name alone
            // does not say which overload ran.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelAggregatedAction, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }
        #endregion
        
        #region ClearValue(System.String)
        /// <summary>Sets the stub of IModelNode.ClearValue(String name)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ClearValueString;
        /// <summary>
        /// ClearValue returns nothing, so the fallback asks the behavior for a void result instead
        /// of a value.
        /// </summary>
        void DevExpress.ExpressApp.Model.IModelNode.ClearValue(string name) {
            // Observation happens before the delegate so the call is recorded whichever path
            // handles it.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null) {
                // A method group converted to Action<string> stands for this member when the
                // observer records it.
                var ___lambda03 = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)((DevExpress.ExpressApp.Model.IModelNode)this).ClearValue;
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), ___lambda03, name);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> func;
            // ClearValueString receives the name exactly as the caller passed it, null included;
            // the stub does no checking of its own.
            func = this.ClearValueString;
            if (func != null) {
                // The return right after the delegate keeps the behavior from also being
                // consulted, so the assigned delegate fully replaces the default handling.
                func(name);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelAggregatedAction>(this, "DevExpress.ExpressApp.Model.IModelNode.ClearValue");
        }
        #endregion
        
        #region DevExpress.ExpressApp.Model.IModelNode.GetNode()
        /// <summary>Sets the stub of IModelNode.GetNode(String id)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, DevExpress.ExpressApp.Model.IModelNode> GetNodeString;
        /// <summary>
        /// GetNode has two overloads, by string id and by integer index, each backed by its own
        /// delegate field.
        /// </summary>
        DevExpress.ExpressApp.Model.IModelNode DevExpress.ExpressApp.Model.IModelNode.GetNode(string id) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null) {
                // The cast to Func<string, IModelNode> selects the string overload of GetNode from
                // the method group; without it the conversion would be ambiguous.
                var ___lambda03 = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, DevExpress.ExpressApp.Model.IModelNode>)((DevExpress.ExpressApp.Model.IModelNode)this).GetNode;
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), ___lambda03, id);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, DevExpress.ExpressApp.Model.IModelNode> func;
            // GetNodeString handles only lookups by id; lookups by index go to GetNodeInt32 and
            // never reach this delegate.
            func = this.GetNodeString;
            if (func != null) {
                return func(id);
            }
            // Both GetNode overloads report to the behavior under the same name.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelAggregatedAction, DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }
        #endregion
        
        #region DevExpress.ExpressApp.Model.IModelNode.GetNode()
        /// <summary>Sets the stub of IModelNode.GetNode(Int32 index)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, DevExpress.ExpressApp.Model.IModelNode> GetNodeInt32;
        /// <summary>
        /// The index overload works like the id overload, but its argument is an int.
        /// </summary>
        DevExpress.ExpressApp.Model.IModelNode DevExpress.ExpressApp.Model.IModelNode.GetNode(int index) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null) {
                // The cast to Func<int, IModelNode> picks this overload from the method group.
                var ___lambda03 = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, DevExpress.ExpressApp.Model.IModelNode>)((DevExpress.ExpressApp.Model.IModelNode)this).GetNode;
                // The int index is passed as an object argument to the observer, so the recorded
                // call holds the boxed value.
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), ___lambda03, index);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, DevExpress.ExpressApp.Model.IModelNode> func;
            // Any int, negative or past the node count, goes to GetNodeInt32 unchecked; whether it
            // fails is up to the test's delegate.
            func = this.GetNodeInt32;
            if (func != null) {
                return func(index);
            }
            // With no delegate, the behavior decides the result, as for every other member here.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelAggregatedAction, DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }
        #endregion
        
        #region DevExpress.ExpressApp.Model.IModelNode.GetValue()
        /// <summary>
        /// Holds the delegates registered for GetValue, one per value type a test wants to read.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___getValueOf1Strings;
        
        /// <summary>Adds a fallback method that will be called if the stub does not have a delegate that matches the signature</summary>
        /// <typeparam name="ValueType">The type of the value.</typeparam>
        /// <param name="stub">The stub method to add.</param>
        public void GetValueOf1String<ValueType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> stub) {
            // Each call adds to the map; a test that reads a string and an int value registers two
            // delegates, one for each.
            this.___getValueOf1Strings = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(___getValueOf1Strings, stub);
        }
        /// <summary>
        /// The value type is chosen by the caller at each call, so the delegate is found by type
        /// and not read from a field.
        /// </summary>
        ValueType DevExpress.ExpressApp.Model.IModelNode.GetValue<ValueType>(string name) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null) {
                // The closed delegate type carries ValueType, so the observer can tell reads of
                // different types apart.
                var ___lambda03 = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType>)((DevExpress.ExpressApp.Model.IModelNode)this).GetValue<ValueType>;
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), ___lambda03, name);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> func;
            // The lookup is for Func<string, ValueType>; for example, a delegate registered for
            // bool answers GetValue of bool but not GetValue of int.
            if (this.___getValueOf1Strings.TryGetValue(out func)) {
                return func(name);
            }
            // An unregistered value type falls back to the behavior, which gives the result for
            // that ValueType.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelAggregatedAction, ValueType>(this, "DevExpress.ExpressApp.Model.IModelNode.GetValue");
        }
        #endregion
        
        #region HasValue(System.String)
        /// <summary>Sets the stub of IModelNode.HasValue(String name)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> HasValueString;
        /// <summary>
        /// HasValue follows the non-generic pattern: one delegate field, HasValueString.
        /// </summary>
        bool DevExpress.ExpressApp.Model.IModelNode.HasValue(string name) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null) {
                // The observer is handed the member as a Func<string, bool> together with the
                // queried name.
                var ___lambda03 = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool>)((DevExpress.ExpressApp.Model.IModelNode)this).HasValue;
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), ___lambda03, name);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> func;
            // HasValueString is the only source of a true or false answer other than the behavior.
            func = this.HasValueString;
            if (func != null) {
                return func(name);
            }
            // Without a delegate the behavior supplies the bool, for example a default of false or
            // an exception, as it is set up.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelAggregatedAction, bool>(this, "DevExpress.ExpressApp.Model.IModelNode.HasValue");
        }
        #endregion
        
        #region Fentania.Model.IModelAggregatedAction.Id
        /// <summary>Sets the stub of IModelAggregatedAction.get_Id()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> IdGet;
        #pragma warning disable 67
        /// <summary>Sets the stub of IModelAggregatedAction.Id</summary>
        string Fentania.Model.IModelAggregatedAction.Id {
            // Id is read-only here, so the only way to control it is the IdGet delegate or the
            // behavior.
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null) {
                    // BindProperty is given string as the property type so the runtime can resolve
                    // the Id getter on IModelAggregatedAction.
                    var ___lambda03 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelAggregatedAction), "Id", true, typeof(string));
                    observer.Enter(typeof(global::Fentania.Model.IModelAggregatedAction), ___lambda03);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> func;
                // Whatever IdGet returns, null or empty included, is passed back unchanged.
                func = this.IdGet;
                if (func != null) {
                    return func();
                }
                // Without IdGet the behavior answers under the name of the Id getter.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelAggregatedAction, string>(this, "Fentania.Model.IModelAggregatedAction.get_Id");
            }
        }
        #pragma warning restore 67
        #endregion
        
        #region DevExpress.ExpressApp.Model.IModelNode.Index
        /// <summary>Sets the stub of IModelNode.get_Index()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Nullable<int>> IndexGet;
        /// <summary>Sets the stub of IModelNode.set_Index(Nullable&lt;Int32&gt; value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Nullable<int>> IndexSetNullableOfInt32;
        #pragma warning disable 67
        /// <summary>Sets the stub of IModelNode.Index</summary>
        global::System.Nullable<int> DevExpress.ExpressApp.Model.IModelNode.Index {
            // Both accessors start by trying to attach the backing field, so whichever is used
            // first sets up the stored value.
            get {
                // This call does nothing after the first successful attach, because the Index
                // delegates are then no longer null.
                AttachBackingFieldToIndex();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null) {
                    // Same binding as the other getters, with Nullable<int> as the property type.
                    var ___lambda03 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Nullable<int>>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Nullable<int>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", true, typeof(int?));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), ___lambda03);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Nullable<int>> func;
                // After attaching, IndexGet is the holder's getter unless a test assigned its own
                // delegate first.
                func = this.IndexGet;
                if (func != null) {
                    // A null result is a valid value for a Nullable<int> and is returned
                    // unchanged.
                    return func();
                }
                // Reached only when neither a test delegate nor an attached field exists, for
                // example when the behavior gave no starting value.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelAggregatedAction, global::System.Nullable<int>>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Index");
            }
            // The setter mirrors the getter and attaches the field first, so a set made before any
            // get is stored too.
            set {
                AttachBackingFieldToIndex();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null) {
                    // The flag false marks the setter, so the observer sees the set_Index accessor
                    // and not the getter.
                    var ___lambda03 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Nullable<int>>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Nullable<int>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", false, typeof(int?));
                    // The new value is passed to the observer as the argument of the call.
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), ___lambda03, value);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Nullable<int>> func;
                // If a test assigned only IndexGet, no field was attached and this delegate stays
                // null, so a set falls through to the behavior and is not stored.
                func = this.IndexSetNullableOfInt32;
                if (func != null) {
                    func(value);
                    // Returning here stops the behavior from also handling a set that the delegate
                    // already took.
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelAggregatedAction>(this, "DevExpress.ExpressApp.Model.IModelNode.set_Index");
            }
        }
        #pragma warning restore 67
        #endregion
        
        #region Fentania.Model.IModelAggregatedAction.ModelAction
        /// <summary>Sets the stub of IModelAggregatedAction.get_ModelAction()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelAction> ModelActionGet;
        #pragma warning disable 67
        /// <summary>Sets the stub of IModelAggregatedAction.ModelAction</summary>
        global::DevExpress.ExpressApp.Model.IModelAction Fentania.Model.IModelAggregatedAction.ModelAction {
            // ModelAction is another read-only property of IModelAggregatedAction, controlled
            // through ModelActionGet.
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null) {
                    // The property type passed is IModelAction, matching the interface
                    // declaration, so the accessor can be resolved.
                    var ___lambda03 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelAction>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelAction>), this, typeof(global::Fentania.Model.IModelAggregatedAction), "ModelAction", true, typeof(global::DevExpress.ExpressApp.Model.IModelAction));
                    observer.Enter(typeof(global::Fentania.Model.IModelAggregatedAction), ___lambda03);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelAction> func;
                // ModelActionGet lets a test return any IModelAction, including null.
                func = this.ModelActionGet;
                if (func != null) {
                    return func();
                }
                // Without ModelActionGet the behavior supplies the IModelAction.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelAggregatedAction, DevExpress.ExpressApp.Model.IModelAction>(this, "Fentania.Model.IModelAggregatedAction.get_ModelAction");
            }
        }
        #pragma warning restore 67
        #endregion
        
        #region DevExpress.ExpressApp.Model.IModelNode.NodeCount
        /// <summary>Sets the stub of IModelNode.get_NodeCount()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> NodeCountGet;
        #pragma warning disable 67
        /// <summary>Sets the stub of IModelNode.NodeCount</summary>
        int DevExpress.ExpressApp.Model.IModelNode.NodeCount {
            // NodeCount has no link to the other node members: changing what GetNode returns does
            // not change the count, and NodeCountGet must be set apart.
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null) {
                    // The binding uses int, the declared type of NodeCount.
                    var ___lambda03 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "NodeCount", true, typeof(int));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), ___lambda03);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> func;
                // Any int from NodeCountGet is passed on unchecked, a negative value included.
                func = this.NodeCountGet;
                if (func != null) {
                    return func();
                }
                // The fallback name is that of the NodeCount getter.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelAggregatedAction, int>(this, "DevExpress.ExpressApp.Model.IModelNode.get_NodeCount");
            }
        }
        #pragma warning restore 67
        #endregion
        
        #region DevExpress.ExpressApp.Model.IModelNode.Parent
        /// <summary>Sets the stub of IModelNode.get_Parent()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode> ParentGet;
        #pragma warning disable 67
        /// <summary>Sets the stub of IModelNode.Parent</summary>
        DevExpress.ExpressApp.Model.IModelNode DevExpress.ExpressApp.Model.IModelNode.Parent {
            // Parent is stubbed independently of Root, so a test that needs a consistent tree must
            // set both delegates itself.
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null) {
                    // Binding to IModelNode, the interface that declares Parent, with IModelNode
                    // as its type.
                    var ___lambda03 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Parent", true, typeof(DevExpress.ExpressApp.Model.IModelNode));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), ___lambda03);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode> func;
                // ParentGet may return null, which callers can take as a node without a parent.
                func = this.ParentGet;
                if (func != null) {
                    return func();
                }
                // Without ParentGet the behavior answers for the Parent getter.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelAggregatedAction, DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Parent");
            }
        }
        #pragma warning restore 67
        #endregion
        
        #region Remove()
        /// <summary>Sets the stub of IModelNode.Remove()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Remove;
        /// <summary>
        /// The public field Remove and this explicit interface method share a name; the method is
        /// reached only through an IModelNode reference, so the two never clash.
        /// </summary>
        void DevExpress.ExpressApp.Model.IModelNode.Remove() {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null) {
                // Casting this to IModelNode selects the interface method here, not the delegate
                // field of the same name.
                var ___lambda03 = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action)((DevExpress.ExpressApp.Model.IModelNode)this).Remove;
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), ___lambda03);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action func;
            // Inside the class, this.Remove names the delegate field, which is the test's handler
            // for the call.
            func = this.Remove;
            if (func != null) {
                // The delegate takes no arguments, so a test that needs to check the call must
                // capture its own state.
                func();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelAggregatedAction>(this, "DevExpress.ExpressApp.Model.IModelNode.Remove");
        }
        #endregion
        
        #region DevExpress.ExpressApp.Model.IModelNode.Root
        /// <summary>Sets the stub of IModelNode.get_Root()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode> RootGet;
        #pragma warning disable 67
        /// <summary>Sets the stub of IModelNode.Root</summary>
        DevExpress.ExpressApp.Model.IModelNode DevExpress.ExpressApp.Model.IModelNode.Root {
            // Root works like Parent and is unaffected by it.
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null) {
                    // The binding points to the Root getter on IModelNode.
                    var ___lambda03 = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Root", true, typeof(DevExpress.ExpressApp.Model.IModelNode));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), ___lambda03);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode> func;
                // RootGet returns whatever node the test chooses, this stub itself included.
                func = this.RootGet;
                if (func != null) {
                    return func();
                }
                // Without RootGet the behavior answers for the Root getter.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelAggregatedAction, DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Root");
            }
        }
        #pragma warning restore 67
        #endregion
        
        #region DevExpress.ExpressApp.Model.IModelNode.SetValue()
        /// <summary>
        /// Holds the delegates registered for the generic SetValue, one per value type.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___setValueOf1StringM0s;
        
        /// <summary>Adds a fallback method that will be called if the stub does not have a delegate that matches the signature</summary>
        /// <typeparam name="ValueType">The type of the value.</typeparam>
        /// <param name="stub">The stub method to add.</param>
        public void SetValueOf1StringM0<ValueType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> stub) {
            // Concat keeps earlier registrations, so setters for several value types can be
            // registered one after another.
            this.___setValueOf1StringM0s = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(___setValueOf1StringM0s, stub);
        }
        /// <summary>
        /// SetValue takes both a name and a value of the caller's type, so the matching delegate
        /// must be an Action of string and that type.
        /// </summary>
        void DevExpress.ExpressApp.Model.IModelNode.SetValue<ValueType>(string name, ValueType value) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null) {
                var ___lambda03 = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType>)((DevExpress.ExpressApp.Model.IModelNode)this).SetValue<ValueType>;
                // Both the name and the value go to the observer, so a recorded call keeps what
                // was being set.
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), ___lambda03, name, value);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> func;
            // For example, after a delegate is registered for int, SetValue of int runs it, while
            // SetValue of string finds none and goes to the behavior.
            if (this.___setValueOf1StringM0s.TryGetValue(out func)) {
                // The stub stores nothing itself: a value set here is not returned by a later
                // GetValue unless the test's delegates share state.
                func(name, value);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelAggregatedAction>(this, "DevExpress.ExpressApp.Model.IModelNode.SetValue");
        }
        #endregion
    }
}
