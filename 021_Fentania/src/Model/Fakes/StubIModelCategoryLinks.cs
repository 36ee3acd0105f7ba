/*
 * Provides a test double for IModelCategoryLinks. A test can replace each member by assigning a
 * public delegate field, or, for generic methods, by registering a delegate through a setter
 * method. This covers IModelCategoryLinks, the DevExpress model node and list interfaces, and the
 * standard collection interfaces. Every member except the obsolete IModelList overloads works the
 * same way: it reports the call to InstanceObserver when one is set, runs the assigned delegate if
 * there is one, and otherwise hands the call to InstanceBehavior under a fixed member name.
 * Generic-method delegates are kept in private StubDelegateMap fields that grow through Concat.
 * The Index and RootCategory accessors first try to attach a shared value holder, so a value that
 * is set can be read back by the next get.
 */
using System;

namespace Fentania.Model.Fakes
{
    /// <summary>Stub type of Fentania.Model.IModelCategoryLinks</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(global::Fentania.Model.IModelCategoryLinks))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of IModelCategoryLinks")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubIModelCategoryLinks : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Model.IModelCategoryLinks>, global::Fentania.Model.IModelCategoryLinks
    {
        /// <summary>Sets the stub of IModelList`1.ClearNodes()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ClearNodes;
        
        /// <summary>Sets the stub of IModelList`1.GetNodes[SpecificNodeType]()</summary>
        public void GetNodesOf1<SpecificNodeType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<SpecificNodeType>> stub)
            where SpecificNodeType : global::Fentania.Model.IModelCategoryLink
        {
            // Adds the delegate to the map that IModelList.GetNodes<SpecificNodeType>() reads. The
            // lookup there asks for a Func returning IEnumerable of the same closed type, so the
            // delegate is meant for calls that use that type argument. The where clause copies the
            // interface's constraint, so only IModelCategoryLink types can be registered.
            this.___getNodesOf1s = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___getNodesOf1s, stub);
        }
        
        /// <summary>Sets the stub of IModelNode.AddNode[NodeType]()</summary>
        public void AddNodeOf1<NodeType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> stub)
        {
            // Fills the map for the parameterless AddNode<NodeType>(). This map is separate from
            // the one for the string overload, so a delegate registered here never answers
            // AddNode<NodeType>(id).
            this.___addNodeOf1s = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___addNodeOf1s, stub);
        }
        
        /// <summary>Sets the stub of IModelNode.AddNode[NodeType](String id)</summary>
        public void AddNodeOf1String<NodeType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> stub)
        {
            // Fills the map for AddNode<NodeType>(string id). The registered delegate receives the
            // id passed to the call, so one delegate can return different nodes for different ids,
            // for example a new node for "A" and another for "B".
            this.___addNodeOf1Strings = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___addNodeOf1Strings, stub);
        }
        
        /// <summary>Sets the stub of IModelNode.ClearValue(String name)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ClearValueString;
        
        /// <summary>Sets the stub of IModelNode.GetNode(String id)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeString;

        /// <summary>Sets the stub of IModelNode.GetNode(Int32 index)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeInt32;
        
        /// <summary>Sets the stub of IModelNode.Remove()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Remove;
        
        /// <summary>Sets the stub of IModelNode.GetValue[ValueType](String name)</summary>
        public void GetValueOf1String<ValueType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> stub)
        {
            // Fills the map for GetValue<ValueType>(name). For example, registering a Func<string,
            // int> that returns 2 when the name is "Index" and 0 otherwise makes
            // GetValue<int>("Index") return 2 and GetValue<int>("Other") return 0.
            this.___getValueOf1Strings = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___getValueOf1Strings, stub);
        }
        
        /// <summary>Sets the stub of IModelNode.HasValue(String name)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> HasValueString;
        
        /// <summary>Sets the stub of IModelNode.SetValue[ValueType](String name, ValueType value)</summary>
        public void SetValueOf1StringM0<ValueType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> stub)
        {
            // Fills the map for SetValue<ValueType>(name, value). The delegate receives both
            // arguments. The stub stores nothing itself, so a later GetValue sees the value only
            // if the test delegates share state.
            this.___setValueOf1StringM0s = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___setValueOf1StringM0s, stub);
        }

        /// <summary>Sets the stub of IModelCategoryLinks.RootCategory.get()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> RootCategoryGet;
        
        /// <summary>Sets the stub of IModelCategoryLinks.RootCategory.set(String value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> RootCategorySetString;
        
        /// <summary>Sets the stub of IModelCategoryLinks.ActionContainers.get()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<string>> ActionContainersGet;
        
        /// <summary>Sets the stub of IModelNode.Index.get()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>> IndexGet;
        
        /// <summary>Sets the stub of IModelNode.Index.set(Nullable`1 value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>> IndexSetNullableOfInt32;
        
        /// <summary>Sets the stub of IModelNode.Application.get()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> ApplicationGet;
        
        /// <summary>Sets the stub of IModelNode.NodeCount.get()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> NodeCountGet;
        
        /// <summary>Sets the stub of IModelNode.Parent.get()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> ParentGet;
        
        /// <summary>Sets the stub of IModelNode.Root.get()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> RootGet;
        
        /// <summary>Sets the stub of ICollection`1.Count.get()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> CountGet;
        
        /// <summary>Sets the stub of ICollection`1.IsReadOnly.get()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsReadOnlyGet;
        
        /// <summary>Sets the stub of IModelList`1.Item.get(String id)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::Fentania.Model.IModelCategoryLink> ItemGetString;
        
        /// <summary>Sets the stub of IList`1.Item.get(Int32 index)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::Fentania.Model.IModelCategoryLink> ItemGetInt32;

        /// <summary>Sets the stub of IList`1.Item.set(Int32 index, T value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, global::Fentania.Model.IModelCategoryLink> ItemSetInt32IModelCategoryLink;
        
        /// <summary>Sets the stub of ICollection`1.Add(T item)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelCategoryLink> AddIModelCategoryLink;
        
        /// <summary>Sets the stub of ICollection`1.Clear()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Clear;
        
        /// <summary>Sets the stub of ICollection`1.Contains(T item)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelCategoryLink, bool> ContainsIModelCategoryLink;
        
        /// <summary>Sets the stub of ICollection`1.CopyTo(T[] array, Int32 arrayIndex)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelCategoryLink[], int> CopyToIModelCategoryLinkArrayInt32;

        /// <summary>Sets the stub of ICollection`1.Remove(T item)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelCategoryLink, bool> RemoveIModelCategoryLink;
        
        /// <summary>Sets the stub of IEnumerable`1.GetEnumerator()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerator<global::Fentania.Model.IModelCategoryLink>> GetEnumerator;
        
        /// <summary>Sets the stub of IList`1.IndexOf(T item)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelCategoryLink, int> IndexOfIModelCategoryLink;
        
        /// <summary>Sets the stub of IList`1.Insert(Int32 index, T item)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, global::Fentania.Model.IModelCategoryLink> InsertInt32IModelCategoryLink;
        
        /// <summary>Sets the stub of IList`1.RemoveAt(Int32 index)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> RemoveAtInt32;
        
        /// <summary>Sets the stub of IEnumerable.GetEnumerator()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IEnumerator> GetEnumerator01;

        /// <summary>
        /// Holds the delegates for AddNode&lt;NodeType&gt;(string id). Only AddNodeOf1String writes
        /// to it, and the explicit AddNode overload that takes an id reads it.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1Strings;

        /// <summary>
        /// Holds the delegates for the parameterless AddNode&lt;NodeType&gt;(). Only AddNodeOf1
        /// writes to it.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1s;

        /// <summary>
        /// Holds the delegates for IModelList.GetNodes&lt;SpecificNodeType&gt;(). Only GetNodesOf1
        /// writes to it.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___getNodesOf1s;

        /// <summary>
        /// Holds the delegates for GetValue&lt;ValueType&gt;(string name). Only GetValueOf1String
        /// writes to it.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___getValueOf1Strings;

        /// <summary>
        /// Holds the delegates for SetValue&lt;ValueType&gt;(string name, ValueType value). Only
        /// SetValueOf1StringM0 writes to it.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___setValueOf1StringM0s;
        
        /// <summary>Initializes a new instance of the <see cref="StubIModelCategoryLinks"/> class.</summary>
        public StubIModelCategoryLinks()
        {
        }
        
        /// <summary>Attaches a backing field to the Index property.</summary>
        public void AttachBackingFieldToIndex()
        {
            // InstanceBehavior is read once into a local, and the condition below then asks it for
            // a starting Index value.
            var instance = this.InstanceBehavior;
            global::System.Nullable<int> value;
            // A holder is attached only if no Index delegate has been assigned and the behavior
            // supplies a starting value. A test that set either IndexGet or
            // IndexSetNullableOfInt32 keeps that delegate, and no holder is wired around it. Once
            // the holder's delegates are in place, this condition is false, so each later Index
            // access leaves the existing holder alone.
            if (this.IndexSetNullableOfInt32 == null && this.IndexGet == null && instance.TryGetValue(this, out value))  
            {   var accessor = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.Nullable<int>>(value);
                // The getter and setter come from one holder that starts at the behavior's value.
                // After Index = 4, the next get returns 4 until another set replaces it.
                this.IndexGet = accessor.GetGetter();
                this.IndexSetNullableOfInt32 = accessor.GetSetter();
            }
        }
        
        /// <summary>Attaches a backing field to the RootCategory property.</summary>
        public void AttachBackingFieldToRootCategory()
        {
            // Works like AttachBackingFieldToIndex, but for the string RootCategory property and
            // its own pair of delegate fields.
            var instance = this.InstanceBehavior;
            string value;
            // A holder is attached only if neither RootCategory delegate has been assigned and the
            // behavior yields a starting string. Assigning RootCategoryGet alone therefore leaves
            // RootCategorySetString null, and a set then goes to InstanceBehavior.
            if (this.RootCategorySetString == null && this.RootCategoryGet == null && instance.TryGetValue(this, out value))  
            {   var accessor = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string>(value);
                // The getter and setter come from one holder. After RootCategory = "Main", the
                // next get returns "Main" instead of the starting value.
                this.RootCategoryGet = accessor.GetGetter();
                this.RootCategorySetString = accessor.GetSetter();
            }
        }
        
        /// <summary>Gets the number of elements contained in the <see cref="System.Collections.Generic.ICollection`1"/>.</summary>
        /// <returns>
        /// The number of elements contained in the <see cref="System.Collections.Generic.ICollection`1"/>.</returns>
        int global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>.Count
        {
            // ICollection.Count getter. It has no backing holder, so it returns only what CountGet
            // or InstanceBehavior gives. It is separate from IModelNode.NodeCount.
            get
            {
                // The observer is told about the call before any delegate runs. It therefore
                // records the call even if the delegate or behavior then throws.
                var observer = this.InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>), (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>), "Count", true, typeof(int)));
                // The delegate field is copied into a local, so the null check and the call use
                // the same delegate even if the field is reassigned in between.
                var func = this.CountGet;
                if (func != null)
                    return func();
                // With CountGet null, the count comes from InstanceBehavior, keyed by the
                // interface-qualified name of the get_Count accessor. If CountGet returns 3, the
                // lines above return 3 and this line is not reached.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelCategoryLinks, int>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelCategoryLink>.get_Count");
            }
        }
        
        /// <summary>Adds an item to the list.</summary>
        /// <param name="item">The object to add.</param>
        [global::System.Obsolete()]
        void global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>.Add(global::Fentania.Model.IModelCategoryLink item)
        {
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelCategoryLinks>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelCategoryLink>.Add");
        }
        
        /// <summary>Removes all items from the list.</summary>
        [global::System.Obsolete()]
        void global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>.Clear()
        {
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelCategoryLinks>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelCategoryLink>.Clear");
        }

        /// <summary>Inserts an item into the list.</summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        [global::System.Obsolete()]
        void global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>.Insert(int index, global::Fentania.Model.IModelCategoryLink item)
        {
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelCategoryLinks>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelCategoryLink>.Insert");
        }

        /// <summary>Removes the specified item from the list.</summary>
        /// <param name="item">The item.</param>
        /// <returns>The value of the instance behavior.</returns>
        [global::System.Obsolete()]
        bool global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>.Remove(global::Fentania.Model.IModelCategoryLink item)
        {
            // This obsolete IModelList.Remove overload skips the observer and reads no delegate
            // field, so its result always comes from InstanceBehavior. The obsolete Add, Clear,
            // Insert and RemoveAt overloads above work the same way. RemoveIModelCategoryLink and
            // the other delegate fields affect only the ICollection and IList members.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelCategoryLinks, bool>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelCategoryLink>.Remove");
        }

        /// <summary>Removes the item at the specified index from the list.</summary>
        /// <param name="index">The index.</param>
        [global::System.Obsolete()]
        void global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>.RemoveAt(int index)
        {
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelCategoryLinks>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelCategoryLink>.RemoveAt");
        }

        /// <summary>Adds an item to the <see cref="System.Collections.Generic.ICollection`1"/>.</summary>
        /// <param name="item">The object to add to the <see cref="System.Collections.Generic.ICollection`1"/>.</param>
        void global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>.Add(global::Fentania.Model.IModelCategoryLink item)
        {
            // ICollection.Add passes the observer a delegate bound to this explicit method,
            // together with the item. The observer can then record both which member was called
            // and its argument.
            var observer = this.InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelCategoryLink>(((global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>)this).Add), item);
            // AddIModelCategoryLink serves only this ICollection.Add. The obsolete IModelList.Add
            // never reads it.
            var action = this.AddIModelCategoryLink;
            if (action != null)
            {
                action(item);
                // Returning right after the delegate keeps InstanceBehavior from also handling a
                // call the test has already taken over.
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelCategoryLinks>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelCategoryLink>.Add");
        }

        /// <summary>Removes all items from the <see cref="System.Collections.Generic.ICollection`1"/>.</summary>
        void global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>.Clear()
        {
            // The observer is given a parameterless delegate bound to ICollection.Clear, so it can
            // tell this call apart from ClearNodes and from the obsolete IModelList.Clear.
            var observer = this.InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>)this).Clear));
            // The public field named Clear serves only ICollection.Clear. IModelList.ClearNodes
            // reads the ClearNodes field, and the obsolete IModelList.Clear reads neither.
            var action = this.Clear;
            if (action != null)
            {
                action();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelCategoryLinks>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelCategoryLink>.Clear");
        }
        
        /// <summary>Determines whether this instance contains the object.</summary>
        /// <param name="item">The object.</param>
        /// <returns>Always returns default value.</returns>
        bool global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>.Contains(global::Fentania.Model.IModelCategoryLink item)
        {
            // Contains reports the item it was asked about to the observer before deciding.
            var observer = this.InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelCategoryLink, bool>(((global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>)this).Contains), item);
            // The stub keeps no list of items. Membership comes only from
            // ContainsIModelCategoryLink, so an earlier Add changes what Contains reports only if
            // the two delegates share state.
            var func = this.ContainsIModelCategoryLink;
            if (func != null)
                return func(item);
            // With no Contains delegate, the bool comes from InstanceBehavior.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelCategoryLinks, bool>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelCategoryLink>.Contains");
        }
        
        /// <summary>Copies to.</summary>
        /// <param name="array">The array.</param>
        /// <param name="arrayIndex">Index of the array.</param>
        void global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>.CopyTo(global::Fentania.Model.IModelCategoryLink[] array, int arrayIndex)
        {
            // The observer receives the target array and start index exactly as the caller passed
            // them.
            var observer = this.InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelCategoryLink[], int>(((global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>)this).CopyTo), array, arrayIndex);
            // The stub copies nothing itself. The array is filled only if
            // CopyToIModelCategoryLinkArrayInt32 writes into it, otherwise the call falls through
            // to InstanceBehavior.
            var action = this.CopyToIModelCategoryLinkArrayInt32;
            if (action != null)
            {
                action(array, arrayIndex);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelCategoryLinks>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelCategoryLink>.CopyTo");
        }
        
        /// <summary>Gets a value indicating whether this instance is read only.</summary>
        /// <value>Returns default value.</value>
        bool global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>.IsReadOnly
        {
            // IsReadOnly getter. It reads no other member, so setting it does not stop Add, Insert
            // or Remove from running their delegates.
            get
            {
                var observer = this.InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>), (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>), "IsReadOnly", true, typeof(bool)));
                // IsReadOnlyGet supplies the flag when assigned.
                var func = this.IsReadOnlyGet;
                if (func != null)
                    return func();
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelCategoryLinks, bool>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelCategoryLink>.get_IsReadOnly");
            }
        }
        
        /// <summary>Removes the specified item.</summary>
        /// <param name="item">The item.</param>
        /// <returns>Always returns default value.</returns>
        bool global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>.Remove(global::Fentania.Model.IModelCategoryLink item)
        {
            // ICollection.Remove(item) reports the item to the observer before anything else
            // happens.
            var observer = this.InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelCategoryLink, bool>(((global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>)this).Remove), item);
            // RemoveIModelCategoryLink differs from the public Remove field, which serves the
            // parameterless IModelNode.Remove().
            var func = this.RemoveIModelCategoryLink;
            if (func != null)
                return func(item);
            // With no delegate, whether the item counts as removed is left to InstanceBehavior.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelCategoryLinks, bool>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelCategoryLink>.Remove");
        }
        
        /// <summary>Gets the application.</summary>
        /// <value>Returns default value.</value>
        global::DevExpress.ExpressApp.Model.IModelApplication global::DevExpress.ExpressApp.Model.IModelNode.Application
        {
            // IModelNode.Application getter, answered by ApplicationGet or else by
            // InstanceBehavior.
            get
            {
                var observer = this.InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Application", true, typeof(global::DevExpress.ExpressApp.Model.IModelApplication)));
                // Application has no backing holder, so a new delegate takes effect on the very
                // next read.
                var func = this.ApplicationGet;
                if (func != null)
                    return func();
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelCategoryLinks, global::DevExpress.ExpressApp.Model.IModelApplication>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Application");
            }
        }
        
        /// <summary>Adds the node.</summary>
        /// <returns>Always returns default value.</returns>
        NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>()
        {
            // The observer gets a delegate closed over the current NodeType. Calls with different
            // type arguments therefore appear as different bound methods.
            var observer = this.InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).AddNode<NodeType>));
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> stub;
            // Looks in the map filled by AddNodeOf1 for a delegate of the closed Func<NodeType>
            // type. When none is found, the NodeType value comes from InstanceBehavior.
            if (this.___addNodeOf1s.TryGetValue(out stub))
                return stub();
            // Both AddNode overloads pass the same member name to InstanceBehavior, so the name
            // alone does not tell it which overload was called.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelCategoryLinks, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }
        
        /// <summary>Adds the node.</summary>
        /// <param name="id">The identifier.</param>
        /// <returns>Always returns default value.</returns>
        NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>(string id)
        {
            // The observer receives the id along with a delegate bound to the string overload.
            var observer = this.InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).AddNode<NodeType>), id);
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> stub;
            // Uses the map filled by AddNodeOf1String and forwards the caller's id to the delegate
            // found there.
            if (this.___addNodeOf1Strings.TryGetValue(out stub))
                return stub(id);
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelCategoryLinks, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }
        
        /// <summary>Clears the node values.</summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.ClearValue(string name)
        {
            // ClearValue reports the value name being cleared.
            var observer = this.InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>(((global::DevExpress.ExpressApp.Model.IModelNode)this).ClearValue), name);
            // ClearValueString receives the name. The stub removes nothing itself, so a later
            // HasValue answer changes only if the test delegates share state.
            var action = this.ClearValueString;
            if (action != null)
            {
                action(name);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelCategoryLinks>(this, "DevExpress.ExpressApp.Model.IModelNode.ClearValue");
        }
        
        /// <summary>Gets or sets the index.</summary>
        /// <value>Returns default value.</value>
        global::System.Nullable<int> global::DevExpress.ExpressApp.Model.IModelNode.Index
        {
            get
            {
                // The holder is attached before the observer and delegate checks. The first get
                // can then already read from the holder it just created.
                this.AttachBackingFieldToIndex();
                var observer = this.InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Nullable<int>>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Nullable<int>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", true, typeof(global::System.Nullable<int>)));
                // Once the holder is attached, IndexGet is its getter, so this returns the stored
                // value, which can be null because Index is a nullable int.
                var func = this.IndexGet;
                if (func != null)
                    return func();
                // This line is reached only when no holder could be attached and no IndexGet was
                // assigned.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelCategoryLinks, global::System.Nullable<int>>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Index");
            }
            set
            {
                // The setter also attaches first, so a set made before any get still goes into the
                // holder.
                this.AttachBackingFieldToIndex();
                var observer = this.InstanceObserver;
                // The false flag selects the setter binding. The value being assigned is passed to
                // the observer as the argument.
                if (observer != null)
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Nullable<int>>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Nullable<int>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", false, typeof(global::System.Nullable<int>)), value);
                var action = this.IndexSetNullableOfInt32;
                if (action != null)
                {
                    // With a holder attached, this stores the value for the next get to read.
                    action(value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelCategoryLinks>(this, "DevExpress.ExpressApp.Model.IModelNode.set_Index");
            }
        }
        
        /// <summary>Gets the parent.</summary>
        /// <value>Returns default value.</value>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Parent
        {
            // IModelNode.Parent getter. It returns only what ParentGet or InstanceBehavior gives
            // and is not tied to Root or Application.
            get
            {
                var observer = this.InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Parent", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode)));
                // ParentGet, when assigned, decides the parent on each read.
                var func = this.ParentGet;
                if (func != null)
                    return func();
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelCategoryLinks, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Parent");
            }
        }
        
        /// <summary>Gets the node.</summary>
        /// <param name="index">The index.</param>
        /// <returns>Always returns default value.</returns>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(int index)
        {
            // GetNode(int) reports the index to the observer.
            var observer = this.InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetNode), index);
            // GetNodeInt32 receives the index unchanged. Range checks, such as an index of -1 or
            // one past NodeCount, happen only if the delegate makes them.
            var func = this.GetNodeInt32;
            if (func != null)
                return func(index);
            // Both GetNode overloads pass the same member name to InstanceBehavior.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelCategoryLinks, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }
        
        /// <summary>Gets the node.</summary>
        /// <param name="id">The identifier.</param>
        /// <returns>Always returns default value.</returns>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(string id)
        {
            // GetNode(string) reports the id to the observer.
            var observer = this.InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetNode), id);
            // GetNodeString answers lookups by id. It does not consult GetNodeInt32 or the string
            // indexer, so the three can return different nodes for the same entry.
            var func = this.GetNodeString;
            if (func != null)
                return func(id);
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelCategoryLinks, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }
        
        /// <summary>Gets the nodes.</summary>
        /// <returns>Always returns default value.</returns>
        global::System.Collections.Generic.IEnumerable<SpecificNodeType> global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>.GetNodes<SpecificNodeType>()
        {
            // The observer gets a delegate closed over the requested SpecificNodeType.
            var observer = this.InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<SpecificNodeType>>(((global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>)this).GetNodes<SpecificNodeType>));
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<SpecificNodeType>> stub;
            // Looks in the map filled by GetNodesOf1 for a delegate returning a sequence of this
            // SpecificNodeType.
            if (this.___getNodesOf1s.TryGetValue(out stub))
                return stub();
            // With no matching delegate, the sequence comes from InstanceBehavior.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelCategoryLinks, global::System.Collections.Generic.IEnumerable<SpecificNodeType>>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelCategoryLink>.GetNodes");
        }
        
        /// <summary>Gets the value.</summary>
        /// <returns>Always returns default value.</returns>
        ValueType global::DevExpress.ExpressApp.Model.IModelNode.GetValue<ValueType>(string name)
        {
            // GetValue reports the requested value name before looking up a delegate.
            var observer = this.InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetValue<ValueType>), name);
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> stub;
            // Uses the map filled by GetValueOf1String. The delegate for the closed ValueType
            // receives the name.
            if (this.___getValueOf1Strings.TryGetValue(out stub))
                return stub(name);
            // If no delegate exists for this ValueType, InstanceBehavior supplies the value.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelCategoryLinks, ValueType>(this, "DevExpress.ExpressApp.Model.IModelNode.GetValue");
        }
        
        /// <summary>Determines whether the specified name has value.</summary>
        /// <param name="name">The name.</param>
        /// <returns>Always returns default value.</returns>
        bool global::DevExpress.ExpressApp.Model.IModelNode.HasValue(string name)
        {
            // HasValue reports the name it was asked about.
            var observer = this.InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool>(((global::DevExpress.ExpressApp.Model.IModelNode)this).HasValue), name);
            // HasValue is independent of GetValue. A registered GetValue delegate does not make
            // HasValue return true for that name.
            var func = this.HasValueString;
            if (func != null)
                return func(name);
            // With no HasValueString, the answer comes from InstanceBehavior.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelCategoryLinks, bool>(this, "DevExpress.ExpressApp.Model.IModelNode.HasValue");
        }
        
        /// <summary>Removes this instance.</summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.Remove()
        {
            // The parameterless IModelNode.Remove() reports the call with no arguments.
            var observer = this.InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::DevExpress.ExpressApp.Model.IModelNode)this).Remove));
            // This public Remove field serves only IModelNode.Remove(). ICollection.Remove(item)
            // reads RemoveIModelCategoryLink instead.
            var action = this.Remove;
            if (action != null)
            {
                action();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelCategoryLinks>(this, "DevExpress.ExpressApp.Model.IModelNode.Remove");
        }
        
        /// <summary>Sets the value.</summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.SetValue<ValueType>(string name, ValueType value)
        {
            // The observer receives both the name and the value being set.
            var observer = this.InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).SetValue<ValueType>), name, value);
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> stub;
            // Uses the map filled by SetValueOf1StringM0 for the closed ValueType of this call.
            if (this.___setValueOf1StringM0s.TryGetValue(out stub))
            {
                // The delegate receives the name and value. Nothing is stored unless the delegate
                // stores it.
                stub(name, value);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelCategoryLinks>(this, "DevExpress.ExpressApp.Model.IModelNode.SetValue");
        }
        
        /// <summary>Gets the node count.</summary>
        /// <value>Returns default value.</value>
        int global::DevExpress.ExpressApp.Model.IModelNode.NodeCount
        {
            // IModelNode.NodeCount getter. It is independent of ICollection.Count, so a test can
            // make the two disagree.
            get
            {
                var observer = this.InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "NodeCount", true, typeof(int)));
                // NodeCountGet, when assigned, supplies the child count.
                var func = this.NodeCountGet;
                if (func != null)
                    return func();
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelCategoryLinks, int>(this, "DevExpress.ExpressApp.Model.IModelNode.get_NodeCount");
            }
        }
        
        /// <summary>Gets the root.</summary>
        /// <value>Returns default value.</value>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Root
        {
            // IModelNode.Root getter. It is not derived from Parent, so walking up through Parent
            // does not have to reach the same node.
            get
            {
                var observer = this.InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Root", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode)));
                // RootGet, when assigned, supplies the root node.
                var func = this.RootGet;
                if (func != null)
                    return func();
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelCategoryLinks, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Root");
            }
        }
        
        /// <summary>Gets or sets the root category.</summary>
        /// <value>Returns default value.</value>
        string global::Fentania.Model.IModelCategoryLinks.RootCategory
        {
            get
            {
                // Attaches the RootCategory holder before the observer and delegate checks, so the
                // first read can use it.
                this.AttachBackingFieldToRootCategory();
                var observer = this.InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::Fentania.Model.IModelCategoryLinks), (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelCategoryLinks), "RootCategory", true, typeof(string)));
                // Once the holder is attached, RootCategoryGet is its getter and returns the last
                // value set.
                var func = this.RootCategoryGet;
                if (func != null)
                    return func();
                // Reached only when no holder could be attached and no RootCategoryGet was
                // assigned.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelCategoryLinks, string>(this, "Fentania.Model.IModelCategoryLinks.get_RootCategory");
            }
            set
            {
                // The setter attaches too, so a set made before any get still goes into the
                // holder.
                this.AttachBackingFieldToRootCategory();
                var observer = this.InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::Fentania.Model.IModelCategoryLinks), (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::Fentania.Model.IModelCategoryLinks), "RootCategory", false, typeof(string)), value);
                // With a holder attached, this records the string for the next get.
                var action = this.RootCategorySetString;
                if (action != null)
                {
                    action(value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelCategoryLinks>(this, "Fentania.Model.IModelCategoryLinks.set_RootCategory");
            }
        }
        
        /// <summary>Gets the action containers.</summary>
        /// <value>Returns default value.</value>
        global::System.Collections.Generic.IEnumerable<string> global::Fentania.Model.IModelCategoryLinks.ActionContainers
        {
            // ActionContainers has no backing holder. The stub calls ActionContainersGet again on
            // every read, so a delegate that builds a new sequence each time gives each reader a
            // new sequence.
            get
            {
                var observer = this.InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::Fentania.Model.IModelCategoryLinks), (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<string>>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<string>>), this, typeof(global::Fentania.Model.IModelCategoryLinks), "ActionContainers", true, typeof(global::System.Collections.Generic.IEnumerable<string>)));
                // ActionContainersGet supplies the sequence when assigned.
                var func = this.ActionContainersGet;
                if (func != null)
                    return func();
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelCategoryLinks, global::System.Collections.Generic.IEnumerable<string>>(this, "Fentania.Model.IModelCategoryLinks.get_ActionContainers");
            }
        }
        
        /// <summary>Clears the nodes.</summary>
        void global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>.ClearNodes()
        {
            // IModelList.ClearNodes reports the call with no arguments.
            var observer = this.InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>)this).ClearNodes));
            // ClearNodes is separate from the Clear field. Setting one does not change how the
            // other member behaves.
            var action = this.ClearNodes;
            if (action != null)
            {
                action();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelCategoryLinks>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelCategoryLink>.ClearNodes");
        }
        
        /// <summary>Gets the item.</summary>
        /// <param name="id">The identifier.</param>
        /// <returns>Always returns default value.</returns>
        global::Fentania.Model.IModelCategoryLink global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>.this[string id]
        {
            // String-keyed IModelList indexer. It reports the id to the observer before looking up
            // a delegate.
            get
            {
                // BindIndexer is given the key type string, which identifies this indexer rather
                // than the int-keyed IList one.
                var observer = this.InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>), (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::Fentania.Model.IModelCategoryLink>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindIndexer(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::Fentania.Model.IModelCategoryLink>), this, typeof(global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>), "Item", true, typeof(global::Fentania.Model.IModelCategoryLink), typeof(string)), id);
                // ItemGetString receives the id. It is not linked to GetNodeString, so the two can
                // return different items for the same id.
                var func = this.ItemGetString;
                if (func != null)
                    return func(id);
                // The get_Item name here is prefixed with IModelList, which keeps it apart from
                // the IList get_Item name used by the int indexer.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelCategoryLinks, global::Fentania.Model.IModelCategoryLink>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelCategoryLink>.get_Item");
            }
        }
        
        /// <summary>Gets or sets the item.</summary>
        /// <param name="index">The index.</param>
        /// <returns>Always returns default value.</returns>
        global::Fentania.Model.IModelCategoryLink global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>.this[int index]
        {
            // Int-keyed IList indexer getter. It reports the index to the observer.
            get
            {
                var observer = this.InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>), (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::Fentania.Model.IModelCategoryLink>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindIndexer(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::Fentania.Model.IModelCategoryLink>), this, typeof(global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>), "Item", true, typeof(global::Fentania.Model.IModelCategoryLink), typeof(int)), index);
                // ItemGetInt32 receives the index unchanged. No bounds check is made unless the
                // delegate makes one.
                var func = this.ItemGetInt32;
                if (func != null)
                    return func(index);
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelCategoryLinks, global::Fentania.Model.IModelCategoryLink>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelCategoryLink>.get_Item");
            }
            // IList indexer setter. It does not feed the getter, so after this[0] = x, a read of
            // this[0] returns x only if the two delegates share state.
            set
            {
                // The observer receives both the index and the value being assigned.
                var observer = this.InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>), (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, global::Fentania.Model.IModelCategoryLink>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindIndexer(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, global::Fentania.Model.IModelCategoryLink>), this, typeof(global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>), "Item", false, typeof(global::Fentania.Model.IModelCategoryLink), typeof(int)), index, value);
                // ItemSetInt32IModelCategoryLink receives the index and the item, in that order.
                var action = this.ItemSetInt32IModelCategoryLink;
                if (action != null)
                {
                    action(index, value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelCategoryLinks>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelCategoryLink>.set_Item");
            }
        }
        
        /// <summary>Returns an enumerator that iterates through the collection.</summary>
        /// <returns>Always returns default value.</returns>
        global::System.Collections.Generic.IEnumerator<global::Fentania.Model.IModelCategoryLink> global::System.Collections.Generic.IEnumerable<global::Fentania.Model.IModelCategoryLink>.GetEnumerator()
        {
            // Generic GetEnumerator. It reports the call to the observer.
            var observer = this.InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Collections.Generic.IEnumerable<global::Fentania.Model.IModelCategoryLink>), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerator<global::Fentania.Model.IModelCategoryLink>>(((global::System.Collections.Generic.IEnumerable<global::Fentania.Model.IModelCategoryLink>)this).GetEnumerator));
            // GetEnumerator serves only the generic IEnumerable. Code that enumerates through the
            // non-generic IEnumerable reaches GetEnumerator01 instead.
            var func = this.GetEnumerator;
            if (func != null)
                return func();
            // With no GetEnumerator delegate, the enumerator comes from InstanceBehavior.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelCategoryLinks, global::System.Collections.Generic.IEnumerator<global::Fentania.Model.IModelCategoryLink>>(this, "System.Collections.Generic.IEnumerable`1<Fentania.Model.IModelCategoryLink>.GetEnumerator");
        }
        
        /// <summary>Determines the index of a specific item in the <see cref="System.Collections.Generic.IList`1"/>.</summary>
        /// <param name="item">The object to locate in the <see cref="System.Collections.Generic.IList`1"/>.</param>
        /// <returns>Always returns default value.</returns>
        int global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>.IndexOf(global::Fentania.Model.IModelCategoryLink item)
        {
            // IndexOf reports the item being searched for.
            var observer = this.InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelCategoryLink, int>(((global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>)this).IndexOf), item);
            // IndexOfIModelCategoryLink decides the position. The stub keeps no items, so a
            // delegate result such as -1 for a missing item is entirely up to the test.
            var func = this.IndexOfIModelCategoryLink;
            if (func != null)
                return func(item);
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelCategoryLinks, int>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelCategoryLink>.IndexOf");
        }
        
        /// <summary>Inserts the specified index.</summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>.Insert(int index, global::Fentania.Model.IModelCategoryLink item)
        {
            // The IList Insert overload reports the index and item. The obsolete IModelList Insert
            // does neither.
            var observer = this.InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, global::Fentania.Model.IModelCategoryLink>(((global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>)this).Insert), index, item);
            // InsertInt32IModelCategoryLink receives the index and item in call order. Count and
            // the indexers change only if the test delegates share state.
            var action = this.InsertInt32IModelCategoryLink;
            if (action != null)
            {
                action(index, item);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelCategoryLinks>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelCategoryLink>.Insert");
        }
        
        /// <summary>Removes at.</summary>
        /// <param name="index">The index.</param>
        void global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>.RemoveAt(int index)
        {
            // The IList RemoveAt overload reports the index. The obsolete IModelList RemoveAt
            // skips the observer.
            var observer = this.InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int>(((global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>)this).RemoveAt), index);
            // RemoveAtInt32 receives the index unchanged. Out-of-range indexes are not rejected
            // unless the delegate rejects them.
            var action = this.RemoveAtInt32;
            if (action != null)
            {
                action(index);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelCategoryLinks>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelCategoryLink>.RemoveAt");
        }
        
        /// <summary>Returns an enumerator that iterates through a collection.</summary>
        /// <returns>Always returns default value.</returns>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
        {
            // Non-generic GetEnumerator. It reports the call under the IEnumerable interface type.
            var observer = this.InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Collections.IEnumerable), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IEnumerator>(((global::System.Collections.IEnumerable)this).GetEnumerator));
            // GetEnumerator01 serves this non-generic member only. A test that assigns only the
            // generic GetEnumerator does not affect this path.
            var func = this.GetEnumerator01;
            if (func != null)
                return func();
            // With no GetEnumerator01 delegate, the enumerator comes from InstanceBehavior.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelCategoryLinks, global::System.Collections.IEnumerator>(this, "System.Collections.IEnumerable.GetEnumerator");
        }
    }
}
