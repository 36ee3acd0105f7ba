/*
 * Provides a test double for the IModelViewsRelationV2DetailsCurrentObject model node. Every
 * interface member is implemented explicitly and follows the same three steps: report the call to
 * the instance observer if one is attached, run a delegate the test supplied, and otherwise let
 * the instance behavior decide the outcome. Non-generic members read the public delegate fields.
 * The four generic IModelNode methods instead look up delegates stored by type argument in private
 * delegate maps, which AddNodeOf1, AddNodeOf1String, GetValueOf1String and SetValueOf1StringM0
 * fill. The Delay, Index and RelationCriteria accessors first call an attach method. When no
 * getter or setter delegate is set and the behavior supplies a starting value, that method turns
 * the property into a plain stored value shared by both accessors.
 */
namespace Fentania.Model.Fakes {
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>Stub type of Fentania.Model.IModelViewsRelationV2DetailsCurrentObject</summary>
    [global::System.Diagnostics.DebuggerDisplay("Stub of IModelViewsRelationV2DetailsCurrentObject")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Model.IModelViewsRelationV2DetailsCurrentObject))]
    public class StubIModelViewsRelationV2DetailsCurrentObject : StubBase<global::Fentania.Model.IModelViewsRelationV2DetailsCurrentObject>, global::Fentania.Model.IModelViewsRelationV2DetailsCurrentObject, global::Fentania.Model.IModelViewsRelationV2Base, global::Fentania.Model.IModelViewsRelationV2NotIndependent, global::DevExpress.ExpressApp.Model.IModelNode {
        
        /// <summary>Sets the implementation of the Application.get()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> ApplicationGet;
        
        /// <summary>Sets the implementation of the ClearValue(String name)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ClearValueString;
        
        /// <summary>Sets the implementation of the Delay.get()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> DelayGet;
        
        /// <summary>Sets the implementation of the Delay.set(Int32 value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> DelaySetInt32;
        
        /// <summary>Sets the implementation of the DetailsObjectType.get()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> DetailsObjectTypeGet;
        
        /// <summary>Sets the implementation of the DisplayProperty.get()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> DisplayPropertyGet;
        
        /// <summary>Sets the implementation of the GetNode(Int32 index)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeInt32;
        
        /// <summary>Sets the implementation of the GetNode(String id)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeString;
        
        /// <summary>Sets the implementation of the HasValue(String name)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> HasValueString;
        
        /// <summary>Sets the implementation of the Index.get()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Nullable<int>> IndexGet;
        
        /// <summary>Sets the implementation of the Index.set(Nullable`1 value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Nullable<int>> IndexSetNullableOfInt32;
        
        /// <summary>Sets the implementation of the MasterObjectType.get()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> MasterObjectTypeGet;
        
        /// <summary>Sets the implementation of the NodeCount.get()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> NodeCountGet;
        
        /// <summary>Sets the implementation of the Parameters.get()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelParameters> ParametersGet;
        
        /// <summary>Sets the implementation of the Parent.get()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> ParentGet;
        
        /// <summary>Sets the implementation of the RelationCriteria.get()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> RelationCriteriaGet;
        
        /// <summary>Sets the implementation of the RelationCriteria.set(String value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> RelationCriteriaSetString;
        
        /// <summary>Sets the implementation of the RelationType.get()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> RelationTypeGet;
        
        /// <summary>Sets the implementation of the Remove()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Remove;
        
        /// <summary>Sets the implementation of the Root.get()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> RootGet;
        
        /// <summary>Gets or sets the behavior of the <see cref="M:DevExpress.ExpressApp.Model.IModelNode.AddNode``1"/> method.</summary>
        private StubDelegateMap ___addNodeOf1s;
        
        /// <summary>Gets or sets the behavior of the <see cref="M:DevExpress.ExpressApp.Model.IModelNode.AddNode``1(System.String)"/> method.</summary>
        private StubDelegateMap ___addNodeOf1Strings;
        
        /// <summary>Gets or sets the behavior of the <see cref="M:DevExpress.ExpressApp.Model.IModelNode.GetValue``1(System.String)"/> method.</summary>
        private StubDelegateMap ___getValueOf1Strings;
        
        /// <summary>Gets or sets the behavior of the <see cref="M:DevExpress.ExpressApp.Model.IModelNode.SetValue``1(System.String,``0)"/> method.</summary>
        private StubDelegateMap ___setValueOf1StringM0s;
        
        /// <summary>Initializes a new instance</summary>
        public StubIModelViewsRelationV2DetailsCurrentObject() {
        }
        
        /// <summary>Sets the behavior of the <see cref="M:DevExpress.ExpressApp.Model.IModelNode.AddNode``1"/> method.</summary>
        /// <typeparam name="NodeType">The type of the node type.</typeparam>
        /// <param name="stub">An instance of <see cref="T:System.Func`1"/> which to return when called.</param>
        public void AddNodeOf1<NodeType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> stub) {
            // Adds the Func<NodeType> to the map, where it is keyed by its own delegate type. This
            // lets a test give AddNode a separate result for each type argument.
            // AddNode<NodeType>() later finds this delegate only when called with the same
            // NodeType. Concat's result is written back into the field because that field is the
            // only thing the lookup in AddNode<NodeType>() reads.
            this.___addNodeOf1s = StubDelegateMap.Concat(___addNodeOf1s, stub);
        }
        
        /// <summary>Sets the behavior of the <see cref="M:DevExpress.ExpressApp.Model.IModelNode.AddNode``1(System.String)"/> method.</summary>
        /// <typeparam name="NodeType">The type of the node type.</typeparam>
        /// <param name="stub">An instance of <see cref="T:System.Func`2"/> which to return when called.</param>
        public void AddNodeOf1String<NodeType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> stub) {
            // Registers the delegate for the string overload of AddNode in its own map, separate
            // from the parameterless overload's map. A delegate registered here is never consulted
            // by AddNode<NodeType>() without an id, and the reverse also holds. The id given to
            // AddNode(id) reaches this delegate unchanged.
            this.___addNodeOf1Strings = StubDelegateMap.Concat(___addNodeOf1Strings, stub);
        }
        
        /// <summary>Gets or sets the value of the property <see cref="P:DevExpress.ExpressApp.Model.IModelNode.Application"/>.</summary>
        global::DevExpress.ExpressApp.Model.IModelApplication global::DevExpress.ExpressApp.Model.IModelNode.Application {
            // Application is read-only on the interface, so only a getter exists. Its value comes
            // from ApplicationGet when the test set one, and from the instance behavior otherwise.
            get {
                // The observer is read once into a local for this call. When none is attached, the
                // call is not recorded and the accessor goes straight to the delegate or behavior.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> func;
                if ((observer != null)) {
                    // BindProperty builds a Func bound to this stub's Application getter as
                    // declared on IModelNode; true selects the getter. The observer therefore
                    // receives a delegate that stands for the accessor being called, not the
                    // ApplicationGet field.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> stubDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Application", true, typeof(global::DevExpress.ExpressApp.Model.IModelApplication))));
                    // The call is reported before any test delegate runs, so it is recorded even
                    // when ApplicationGet or the behavior throws.
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), stubDelegate);
                }
                // The field is copied to a local before the null check. The delegate that passed
                // the check is then the one invoked, even if the field is reassigned in between.
                func = this.ApplicationGet;
                if ((func != null)) {
                    // The test delegate fully decides the result; the behavior is not consulted
                    // once a getter is set.
                    return func();
                }
                // With no delegate set, the instance behavior decides the result for the member
                // name get_Application. Depending on the behavior the test configured, it may
                // throw or return some default IModelApplication.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelViewsRelationV2DetailsCurrentObject, global::DevExpress.ExpressApp.Model.IModelApplication>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Application");
            }
        }
        
        /// <summary>Attaches delegates to emulate <see cref="P:Fentania.Model.IModelViewsRelationV2NotIndependent.Delay"/> as a property with a backing field.</summary>
        public void AttachBackingFieldToDelay() {
            // The behavior is fetched first because it both supplies the starting value and
            // decides, through TryGetValue, whether anything is attached at all.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            // Filled only by TryGetValue below and used only to seed the holder; it is not kept
            // after this method returns.
            int backingField;
            // Attaching happens only while both Delay delegates are null, so a getter or setter
            // the test assigned is never replaced. If the test assigns just one of them, this
            // check fails from then on, and the other accessor keeps going to the behavior.
            if (((this.DelaySetInt32 == null) 
                        && (this.DelayGet == null))) {
                // TryGetValue asks the behavior for a starting int for this stub. When the
                // behavior reports none, nothing is attached, and every read and write of Delay
                // keeps falling through to the behavior.
                if (behavior.TryGetValue(this, out backingField)) {
                    // A single holder backs both delegates, so a value written through the setter
                    // is what the getter returns next. For example, with a starting value of 0, a
                    // read gives 0; after setting Delay to 5, a read gives 5.
                    global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<int> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<int>(backingField);
                    // Once DelayGet is assigned, the null check above fails on every later call.
                    // Repeated calls to this method therefore neither rebuild the holder nor reset
                    // the stored value.
                    this.DelayGet = valueHolder.GetGetter();
                    // The setter comes from the same holder as the getter, which keeps reads and
                    // writes consistent with each other.
                    this.DelaySetInt32 = valueHolder.GetSetter();
                }
            }
        }
        
        /// <summary>Attaches delegates to emulate <see cref="P:DevExpress.ExpressApp.Model.IModelNode.Index"/> as a property with a backing field.</summary>
        public void AttachBackingFieldToIndex() {
            // Works like the Delay attach step but for the Nullable<int> Index. The behavior is
            // again both the source of the starting value and the gate for attaching.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            global::System.Nullable<int> backingField;
            // Both Index delegates must be unset. A test that assigned only IndexGet keeps its
            // getter, and writes to Index then go to the behavior rather than to any stored value.
            if (((this.IndexSetNullableOfInt32 == null) 
                        && (this.IndexGet == null))) {
                // A Nullable<int> starting value may itself be null. The stub accepts that, and
                // the getter will return null until Index is written.
                if (behavior.TryGetValue(this, out backingField)) {
                    // The holder stores Nullable<int>, so setting Index to null is kept as null
                    // rather than being turned into 0.
                    global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.Nullable<int>> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.Nullable<int>>(backingField);
                    // After this, the null check above fails on later calls, so the holder is
                    // built at most once per stub while the delegates stay set.
                    this.IndexGet = valueHolder.GetGetter();
                    this.IndexSetNullableOfInt32 = valueHolder.GetSetter();
                }
            }
        }
        
        /// <summary>Attaches delegates to emulate <see cref="P:Fentania.Model.IModelViewsRelationV2NotIndependent.RelationCriteria"/> as a property with a backing field.</summary>
        public void AttachBackingFieldToRelationCriteria() {
            // Same attach pattern for the string RelationCriteria. The behavior supplies the
            // starting string, which may be null.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            string backingField;
            // Both RelationCriteria delegates must still be null. Any delegate the test assigned,
            // even only the setter, keeps the property off the stored-value path.
            if (((this.RelationCriteriaSetString == null) 
                        && (this.RelationCriteriaGet == null))) {
                // If the behavior offers no starting string, no holder is made, and both accessors
                // keep calling the behavior.
                if (behavior.TryGetValue(this, out backingField)) {
                    // Getter and setter share this holder, so after setting RelationCriteria to "A
                    // = 1", the next read returns that same string.
                    global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string>(backingField);
                    // The assigned getter makes later attach calls do nothing, which keeps a
                    // written criteria string from being reset by a later read.
                    this.RelationCriteriaGet = valueHolder.GetGetter();
                    this.RelationCriteriaSetString = valueHolder.GetSetter();
                }
            }
        }
        
        /// <summary>Gets or sets the value of the property <see cref="P:Fentania.Model.IModelViewsRelationV2NotIndependent.Delay"/>.</summary>
        int global::Fentania.Model.IModelViewsRelationV2NotIndependent.Delay {
            // Delay supports both reading and writing, and both accessors start with the attach
            // step.
            get {
                // Runs first on every read. Before the first access of an eligible stub, this
                // switches Delay to a stored value, so DelayGet is set by the time it is read
                // below.
                this.AttachBackingFieldToDelay();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> func;
                if ((observer != null)) {
                    // true selects the Delay getter on IModelViewsRelationV2NotIndependent, which
                    // is the interface that declares the property;
                    // IModelViewsRelationV2DetailsCurrentObject does not.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> stubDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), "Delay", true, typeof(int))));
                    // The interface reported to the observer is the declaring one, matching the
                    // type passed to BindProperty.
                    observer.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), stubDelegate);
                }
                // DelayGet is read after the attach step, so it may be the holder's getter rather
                // than one the test assigned.
                func = this.DelayGet;
                if ((func != null)) {
                    return func();
                }
                // Reached only when DelayGet is still null. This happens when the test set only
                // DelaySetInt32, or when the behavior gave no starting value.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelViewsRelationV2DetailsCurrentObject, int>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.get_Delay");
            }
            set {
                // The setter also attaches. A write made before any read therefore creates the
                // holder and keeps the value. Without this step, a first write would go to the
                // behavior and would not be stored.
                this.AttachBackingFieldToDelay();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> action;
                if ((observer != null)) {
                    // false selects the Delay setter, so the observer records a write rather than
                    // a read.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> stubDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int>), this, typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), "Delay", false, typeof(int))));
                    // The new value is passed along with the bound setter, so the recorded call
                    // carries its argument.
                    observer.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), stubDelegate, value);
                }
                // This may be the holder's setter from the attach step or a setter the test
                // assigned; both are called the same way.
                action = this.DelaySetInt32;
                if ((action != null)) {
                    action(value);
                    // Returning here keeps the behavior from also handling a write that the
                    // delegate already took.
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelViewsRelationV2DetailsCurrentObject>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.set_Delay");
            }
        }
        
        /// <summary>Gets or sets the value of the property <see cref="P:Fentania.Model.IModelViewsRelationV2NotIndependent.DetailsObjectType"/>.</summary>
        global::System.Type global::Fentania.Model.IModelViewsRelationV2NotIndependent.DetailsObjectType {
            // DetailsObjectType has no attach step, unlike Delay. The stub cannot store this value
            // itself: it comes from DetailsObjectTypeGet or from the behavior on every read.
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> func;
                if ((observer != null)) {
                    // The getter is bound on IModelViewsRelationV2NotIndependent, where
                    // DetailsObjectType is declared.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> stubDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), "DetailsObjectType", true, typeof(global::System.Type))));
                    observer.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), stubDelegate);
                }
                // No setter exists, so a test controls this value only by assigning
                // DetailsObjectTypeGet.
                func = this.DetailsObjectTypeGet;
                if ((func != null)) {
                    return func();
                }
                // A null Type from this path is not checked here; whatever the behavior returns is
                // passed on as is.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelViewsRelationV2DetailsCurrentObject, global::System.Type>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.get_DetailsObjectType");
            }
        }
        
        /// <summary>Sets the implementation of the <see cref="M:DevExpress.ExpressApp.Model.IModelNode.AddNode``1"/> method.</summary>
        /// <typeparam name="NodeType">The type of the node type.</typeparam>
        /// <returns>The node.</returns>
        NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>() {
            // Generic interface method: the delegate used depends on the NodeType of this call,
            // not on a single field.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> func;
            if ((observer != null)) {
                // The observer gets a delegate to this same explicit interface method, closed over
                // the current NodeType. It is built through a cast because the member can only be
                // reached through IModelNode.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> stubDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType>(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).AddNode<NodeType>);
                // Only the delegate is reported, because this overload takes no arguments.
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), stubDelegate);
            }
            // Looks up a delegate whose type is exactly Func<NodeType>. For example, after
            // AddNodeOf1<A>, calling AddNode<A>() runs that delegate, while AddNode<B>() finds
            // nothing and goes to the behavior.
            if (this.___addNodeOf1s.TryGetValue(out func)) {
                return func();
            }
            // Both AddNode overloads report the same member name to the behavior, so a behavior
            // cannot tell them apart by name alone.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelViewsRelationV2DetailsCurrentObject, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }
        
        /// <summary>Sets the implementation of the <see cref="M:DevExpress.ExpressApp.Model.IModelNode.AddNode``1(System.String)"/> method.</summary>
        /// <typeparam name="NodeType">The type of the node type.</typeparam>
        /// <param name="id">The identifier.</param>
        /// <returns>The node.</returns>
        NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>(string id) {
            // String overload of AddNode; it uses its own map and forwards the id.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> func;
            if ((observer != null)) {
                // The target delegate type Func<string, NodeType> makes the method group resolve
                // to the id-taking overload, not the parameterless one.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> stubDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType>(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).AddNode<NodeType>);
                // The id is reported to the observer together with the delegate, so the recorded
                // call shows which id was requested.
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), stubDelegate, id);
            }
            // Only a delegate registered through AddNodeOf1String with this exact NodeType
            // matches. One registered through AddNodeOf1 has a different delegate type and lives
            // in the other map.
            if (this.___addNodeOf1Strings.TryGetValue(out func)) {
                // The id is forwarded unchanged, including null or an empty string; the stub does
                // not validate it.
                return func(id);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelViewsRelationV2DetailsCurrentObject, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }
        
        /// <summary>Sets the implementation of the <see cref="M:DevExpress.ExpressApp.Model.IModelNode.ClearValue(System.String)"/> method.</summary>
        /// <param name="name">The name.</param>
        void global::DevExpress.ExpressApp.Model.IModelNode.ClearValue(string name) {
            // ClearValue returns nothing, so the fallback is VoidResult rather than Result.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> action;
            if ((observer != null)) {
                // The cast to IModelNode makes the method group resolve to the explicit interface
                // method, so the observer sees ClearValue itself.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> stubDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).ClearValue);
                // The name argument is recorded along with the call.
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), stubDelegate, name);
            }
            // ClearValueString is read once into a local and then tested for null.
            action = this.ClearValueString;
            if ((action != null)) {
                action(name);
                // Returning after the test action stops the behavior from also running for this
                // call.
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelViewsRelationV2DetailsCurrentObject>(this, "DevExpress.ExpressApp.Model.IModelNode.ClearValue");
        }
        
        /// <summary>Sets the implementation of the <see cref="M:DevExpress.ExpressApp.Model.IModelNode.GetNode(System.String)"/> method.</summary>
        /// <param name="id">The identifier.</param>
        /// <returns>The node.</returns>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(string id) {
            // GetNode is overloaded on string and int. Each overload has its own delegate field,
            // so setting one does not affect the other.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> func;
            if ((observer != null)) {
                // The target type Func<string, IModelNode> picks the string overload of GetNode
                // from the method group.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> stubDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode>(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).GetNode);
                // The id passed in is recorded with the call.
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), stubDelegate, id);
            }
            // Only GetNodeString is used here; GetNodeInt32 plays no part in id lookups.
            func = this.GetNodeString;
            if ((func != null)) {
                // Any IModelNode, or null, that the delegate returns is passed straight back to
                // the caller.
                return func(id);
            }
            // The behavior sees the same member name for both GetNode overloads.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelViewsRelationV2DetailsCurrentObject, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }
        
        /// <summary>Sets the implementation of the <see cref="M:DevExpress.ExpressApp.Model.IModelNode.GetNode(System.Int32)"/> method.</summary>
        /// <param name="index">The index.</param>
        /// <returns>The node.</returns>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(int index) {
            // Index-based GetNode; the stub does not check the index against NodeCount or any
            // range.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> func;
            if ((observer != null)) {
                // The target type Func<int, IModelNode> picks the int overload from the method
                // group.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> stubDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode>(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).GetNode);
                // The index is recorded as the call's argument.
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), stubDelegate, index);
            }
            // GetNodeInt32 is independent of GetNodeString and NodeCountGet. A test wanting
            // consistent results must set them to agree.
            func = this.GetNodeInt32;
            if ((func != null)) {
                return func(index);
            }
            // A negative or out-of-range index reaches the behavior unchanged when no delegate is
            // set.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelViewsRelationV2DetailsCurrentObject, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }
        
        /// <summary>Sets the implementation of the <see cref="M:DevExpress.ExpressApp.Model.IModelNode.GetValue``1(System.String)"/> method.</summary>
        /// <typeparam name="ValueType">The type of the value type.</typeparam>
        /// <param name="name">The name.</param>
        /// <returns>The value.</returns>
        ValueType global::DevExpress.ExpressApp.Model.IModelNode.GetValue<ValueType>(string name) {
            // Generic read of a named value. The delegate is chosen by ValueType through the map
            // that GetValueOf1String fills.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> func;
            if ((observer != null)) {
                // The observer's delegate is closed over this call's ValueType and bound to the
                // explicit interface method.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> stubDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType>(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).GetValue<ValueType>);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), stubDelegate, name);
            }
            // The lookup needs a delegate of exactly Func<string, ValueType>. For example, after
            // GetValueOf1String<int>, calling GetValue<int>("Delay") runs it, while
            // GetValue<string>("Delay") falls to the behavior.
            if (this.___getValueOf1Strings.TryGetValue(out func)) {
                // The name is forwarded to the delegate, so one delegate can answer different
                // names differently.
                return func(name);
            }
            // With no matching delegate, the behavior supplies the ValueType result for the member
            // name GetValue.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelViewsRelationV2DetailsCurrentObject, ValueType>(this, "DevExpress.ExpressApp.Model.IModelNode.GetValue");
        }
        
        /// <summary>Sets the implementation of the <see cref="M:DevExpress.ExpressApp.Model.IModelNode.HasValue(System.String)"/> method.</summary>
        /// <param name="name">The name.</param>
        /// <returns>true if the object has value, false if not.</returns>
        bool global::DevExpress.ExpressApp.Model.IModelNode.HasValue(string name) {
            // HasValue is not tied to GetValue or SetValue in this stub; it answers only from
            // HasValueString or the behavior.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> func;
            if ((observer != null)) {
                // The target type Func<string, bool> picks HasValue from the explicit interface
                // members.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> stubDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool>(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).HasValue);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), stubDelegate, name);
            }
            // A test that stores values through SetValue must still set HasValueString separately
            // for HasValue to reflect them.
            func = this.HasValueString;
            if ((func != null)) {
                return func(name);
            }
            // With no delegate set, the behavior supplies the bool result.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelViewsRelationV2DetailsCurrentObject, bool>(this, "DevExpress.ExpressApp.Model.IModelNode.HasValue");
        }
        
        /// <summary>Sets the implementation of the <see cref="M:DevExpress.ExpressApp.Model.IModelNode.Remove()"/> method.</summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.Remove() {
            // Remove is reached only through IModelNode because it is implemented explicitly.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action action;
            if ((observer != null)) {
                // The cast is needed here: without it, Remove on this class would name the public
                // Action field, not the interface method.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action stubDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).Remove);
                // Only the delegate is reported, because Remove takes no arguments.
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), stubDelegate);
            }
            // Here this.Remove is the public Action field, not the interface method. The explicit
            // implementation is not a member name of the class. Calling the interface method
            // instead would loop back into this body.
            action = this.Remove;
            if ((action != null)) {
                action();
                // Returning after the action keeps the behavior from also handling the call.
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelViewsRelationV2DetailsCurrentObject>(this, "DevExpress.ExpressApp.Model.IModelNode.Remove");
        }
        
        /// <summary>Sets the implementation of the <see cref="M:DevExpress.ExpressApp.Model.IModelNode.SetValue``1(System.String,``0)"/> method.</summary>
        /// <typeparam name="ValueType">The type of the value type.</typeparam>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        void global::DevExpress.ExpressApp.Model.IModelNode.SetValue<ValueType>(string name, ValueType value) {
            // Generic write of a named value; both arguments go to the delegate chosen by
            // ValueType.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> action;
            if ((observer != null)) {
                // The delegate type Action<string, ValueType> closes the explicit SetValue over
                // this call's ValueType.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> stubDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType>(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).SetValue<ValueType>);
                // Both the name and the value are recorded, in call order.
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), stubDelegate, name, value);
            }
            // Only a delegate registered through SetValueOf1StringM0 with the same ValueType
            // matches. Writing an int and a string to one name goes to two different delegates.
            if (this.___setValueOf1StringM0s.TryGetValue(out action)) {
                action(name, value);
                // Returning here stops the behavior from also running once the delegate has
                // handled the write.
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelViewsRelationV2DetailsCurrentObject>(this, "DevExpress.ExpressApp.Model.IModelNode.SetValue");
        }
        
        /// <summary>Gets or sets the value of the property <see cref="P:Fentania.Model.IModelViewsRelationV2Base.DisplayProperty"/>.</summary>
        string global::Fentania.Model.IModelViewsRelationV2Base.DisplayProperty {
            // DisplayProperty is declared on IModelViewsRelationV2Base and is read-only, so there
            // is no backing field or setter.
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> func;
                if ((observer != null)) {
                    // The getter is bound on IModelViewsRelationV2Base, its declaring interface.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> stubDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelViewsRelationV2Base), "DisplayProperty", true, typeof(string))));
                    observer.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2Base), stubDelegate);
                }
                // DisplayPropertyGet alone decides the string when set; null or empty results are
                // passed on as is.
                func = this.DisplayPropertyGet;
                if ((func != null)) {
                    return func();
                }
                // With no delegate, the behavior supplies the string for get_DisplayProperty.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelViewsRelationV2DetailsCurrentObject, string>(this, "Fentania.Model.IModelViewsRelationV2Base.get_DisplayProperty");
            }
        }
        
        /// <summary>Sets the behavior of the <see cref="M:DevExpress.ExpressApp.Model.IModelNode.GetValue``1(System.String)"/> method.</summary>
        /// <typeparam name="ValueType">The type of the value type.</typeparam>
        /// <param name="stub">An instance of <see cref="T:System.Func`2"/> which to return when called.</param>
        public void GetValueOf1String<ValueType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> stub) {
            // Stores the delegate by its type Func<string, ValueType>. A separate call is needed
            // for each ValueType a test wants GetValue to answer.
            this.___getValueOf1Strings = StubDelegateMap.Concat(___getValueOf1Strings, stub);
        }
        
        /// <summary>Gets or sets the value of the property <see cref="P:DevExpress.ExpressApp.Model.IModelNode.Index"/>.</summary>
        global::System.Nullable<int> global::DevExpress.ExpressApp.Model.IModelNode.Index {
            // Index has both accessors. Like Delay, both start with the attach step so the
            // property can act as a stored Nullable<int>.
            get {
                // Runs on every read. After the first eligible call, IndexGet is the holder's
                // getter, and this call does nothing more.
                this.AttachBackingFieldToIndex();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Nullable<int>> func;
                if ((observer != null)) {
                    // true selects the Index getter as declared on IModelNode.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Nullable<int>> stubDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Nullable<int>>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Nullable<int>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", true, typeof(global::System.Nullable<int>))));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), stubDelegate);
                }
                // Read after the attach step, so this may be the holder's getter rather than one
                // from the test.
                func = this.IndexGet;
                if ((func != null)) {
                    return func();
                }
                // Reached only when IndexGet is still null. This happens when the test set only
                // the setter, or when the behavior gave no starting value.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelViewsRelationV2DetailsCurrentObject, global::System.Nullable<int>>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Index");
            }
            set {
                // Attaching on write means setting Index before ever reading it still stores the
                // value, including null.
                this.AttachBackingFieldToIndex();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Nullable<int>> action;
                if ((observer != null)) {
                    // false selects the Index setter for the observer's bound delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Nullable<int>> stubDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Nullable<int>>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Nullable<int>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", false, typeof(global::System.Nullable<int>))));
                    // The new Nullable<int>, possibly null, is recorded with the call.
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), stubDelegate, value);
                }
                // Either the holder's setter or a test-assigned one; the stub treats both the same
                // way.
                action = this.IndexSetNullableOfInt32;
                if ((action != null)) {
                    action(value);
                    // Returning here keeps the behavior from also handling a handled write.
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelViewsRelationV2DetailsCurrentObject>(this, "DevExpress.ExpressApp.Model.IModelNode.set_Index");
            }
        }
        
        /// <summary>Gets or sets the value of the property <see cref="P:Fentania.Model.IModelViewsRelationV2NotIndependent.MasterObjectType"/>.</summary>
        global::System.Type global::Fentania.Model.IModelViewsRelationV2NotIndependent.MasterObjectType {
            // MasterObjectType is read-only, with no attach step; the value comes from
            // MasterObjectTypeGet or the behavior.
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> func;
                if ((observer != null)) {
                    // Bound on IModelViewsRelationV2NotIndependent, which declares
                    // MasterObjectType.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> stubDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), "MasterObjectType", true, typeof(global::System.Type))));
                    observer.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), stubDelegate);
                }
                // Not linked to DetailsObjectTypeGet; each Type property needs its own delegate.
                func = this.MasterObjectTypeGet;
                if ((func != null)) {
                    return func();
                }
                // With no delegate, the behavior supplies the Type for get_MasterObjectType.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelViewsRelationV2DetailsCurrentObject, global::System.Type>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.get_MasterObjectType");
            }
        }
        
        /// <summary>Gets or sets the value of the property <see cref="P:DevExpress.ExpressApp.Model.IModelNode.NodeCount"/>.</summary>
        int global::DevExpress.ExpressApp.Model.IModelNode.NodeCount {
            // NodeCount is read-only, and the stub does not count nodes added through AddNode.
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> func;
                if ((observer != null)) {
                    // true selects the NodeCount getter on IModelNode for the observer.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> stubDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "NodeCount", true, typeof(int))));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), stubDelegate);
                }
                // NodeCountGet is the only source besides the behavior. Its value need not match
                // what GetNodeInt32 accepts.
                func = this.NodeCountGet;
                if ((func != null)) {
                    return func();
                }
                // With no delegate, the behavior supplies the int for get_NodeCount.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelViewsRelationV2DetailsCurrentObject, int>(this, "DevExpress.ExpressApp.Model.IModelNode.get_NodeCount");
            }
        }
        
        /// <summary>Gets or sets the value of the property <see cref="P:Fentania.Model.IModelViewsRelationV2NotIndependent.Parameters"/>.</summary>
        global::Fentania.Model.IModelParameters global::Fentania.Model.IModelViewsRelationV2NotIndependent.Parameters {
            // Parameters is read-only; the returned IModelParameters comes from ParametersGet or
            // the behavior.
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelParameters> func;
                if ((observer != null)) {
                    // Bound on IModelViewsRelationV2NotIndependent, which declares Parameters.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelParameters> stubDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelParameters>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelParameters>), this, typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), "Parameters", true, typeof(global::Fentania.Model.IModelParameters))));
                    observer.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), stubDelegate);
                }
                // The same object is returned on each read only if the test delegate returns the
                // same object.
                func = this.ParametersGet;
                if ((func != null)) {
                    return func();
                }
                // With no delegate, the behavior supplies the IModelParameters result.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelViewsRelationV2DetailsCurrentObject, global::Fentania.Model.IModelParameters>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.get_Parameters");
            }
        }
        
        /// <summary>Gets or sets the value of the property <see cref="P:DevExpress.ExpressApp.Model.IModelNode.Parent"/>.</summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Parent {
            // Parent is read-only and is not derived from any other member of this stub.
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> func;
                if ((observer != null)) {
                    // true selects the Parent getter on IModelNode.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> stubDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Parent", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode))));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), stubDelegate);
                }
                // ParentGet is independent of RootGet. The stub does not walk parents to reach a
                // root.
                func = this.ParentGet;
                if ((func != null)) {
                    return func();
                }
                // With no delegate, the behavior supplies the parent node.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelViewsRelationV2DetailsCurrentObject, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Parent");
            }
        }
        
        /// <summary>Gets or sets the value of the property <see cref="P:Fentania.Model.IModelViewsRelationV2NotIndependent.RelationCriteria"/>.</summary>
        string global::Fentania.Model.IModelViewsRelationV2NotIndependent.RelationCriteria {
            // RelationCriteria can be read and written, and both accessors start with the attach
            // step, as Delay and Index do.
            get {
                // After the first eligible call, RelationCriteriaGet is the holder's getter, so
                // reads return the last written string.
                this.AttachBackingFieldToRelationCriteria();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> func;
                if ((observer != null)) {
                    // true selects the RelationCriteria getter on
                    // IModelViewsRelationV2NotIndependent.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> stubDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), "RelationCriteria", true, typeof(string))));
                    observer.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), stubDelegate);
                }
                // Read after the attach step, so this may be the holder's getter rather than a
                // test delegate.
                func = this.RelationCriteriaGet;
                if ((func != null)) {
                    return func();
                }
                // Reached only when no getter exists after the attach step.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelViewsRelationV2DetailsCurrentObject, string>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.get_RelationCriteria");
            }
            set {
                // Writing first still creates the holder, so the written string is kept for later
                // reads.
                this.AttachBackingFieldToRelationCriteria();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> action;
                if ((observer != null)) {
                    // false selects the setter for the observer's bound delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> stubDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), "RelationCriteria", false, typeof(string))));
                    // The new string, possibly null, is recorded with the call.
                    observer.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2NotIndependent), stubDelegate, value);
                }
                // Either the holder's setter or one the test assigned.
                action = this.RelationCriteriaSetString;
                if ((action != null)) {
                    action(value);
                    // Returning here stops the behavior from also running for the write.
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelViewsRelationV2DetailsCurrentObject>(this, "Fentania.Model.IModelViewsRelationV2NotIndependent.set_RelationCriteria");
            }
        }
        
        /// <summary>Gets or sets the value of the property <see cref="P:Fentania.Model.IModelViewsRelationV2Base.RelationType"/>.</summary>
        string global::Fentania.Model.IModelViewsRelationV2Base.RelationType {
            // RelationType is read-only and declared on IModelViewsRelationV2Base; it has no
            // backing field.
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> func;
                if ((observer != null)) {
                    // Bound on IModelViewsRelationV2Base, its declaring interface.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> stubDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelViewsRelationV2Base), "RelationType", true, typeof(string))));
                    observer.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2Base), stubDelegate);
                }
                // RelationTypeGet is separate from RelationCriteriaGet; setting one does not
                // affect the other.
                func = this.RelationTypeGet;
                if ((func != null)) {
                    return func();
                }
                // With no delegate, the behavior supplies the string for get_RelationType.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelViewsRelationV2DetailsCurrentObject, string>(this, "Fentania.Model.IModelViewsRelationV2Base.get_RelationType");
            }
        }
        
        /// <summary>Gets or sets the value of the property <see cref="P:DevExpress.ExpressApp.Model.IModelNode.Root"/>.</summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Root {
            // Root is read-only and is taken only from RootGet or the behavior.
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> func;
                if ((observer != null)) {
                    // true selects the Root getter on IModelNode.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> stubDelegate = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Root", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode))));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), stubDelegate);
                }
                // The stub does not compute Root from Parent, so a test checking both must set
                // both delegates.
                func = this.RootGet;
                if ((func != null)) {
                    return func();
                }
                // With no delegate, the behavior supplies the root node.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubIModelViewsRelationV2DetailsCurrentObject, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Root");
            }
        }
        
        /// <summary>Sets the behavior of the <see cref="M:DevExpress.ExpressApp.Model.IModelNode.SetValue``1(System.String,``0)"/> method.</summary>
        /// <typeparam name="ValueType">The type of the value type.</typeparam>
        /// <param name="stub">An instance of <see cref="T:System.Action`2"/> which to return when called.</param>
        public void SetValueOf1StringM0<ValueType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> stub) {
            // Stores the Action<string, ValueType> by its delegate type. SetValue<ValueType> then
            // finds it only for the same ValueType, and other type arguments fall through to the
            // behavior.
            this.___setValueOf1StringM0s = StubDelegateMap.Concat(___setValueOf1StringM0s, stub);
        }
    }
}
