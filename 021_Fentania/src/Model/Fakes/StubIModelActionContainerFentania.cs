/*
 * Provides a test double for IModelActionContainerFentania and the IModelNode members it carries,
 * so a test can replace any member by assigning a delegate. Each member implementation follows the
 * same order. First it reports the call to InstanceObserver when one is attached. Then it runs the
 * delegate the test supplied, and otherwise hands the call to InstanceBehavior, which supplies a
 * default or fails depending on the behavior configured. Non-generic members read public delegate
 * fields, while the generic AddNode, GetValue and SetValue members read private StubDelegateMap
 * fields filled through matching public setter methods. Category and Index can also act as plain
 * stored properties, wired up on first access by the AttachBackingField methods.
 */
namespace Fentania.Model.Fakes
{
    using System;
    using System.Collections.Generic;
    using Microsoft.QualityTools.Testing.Fakes;
    using DevExpress.ExpressApp.Model;

    /// <summary>Stub type of Fentania.Model.IModelActionContainerFentania </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof (global::Fentania.Model.IModelActionContainerFentania))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IModelActionContainerFentania")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public class StubIModelActionContainerFentania : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Model.IModelActionContainerFentania>, global::Fentania.Model.IModelActionContainerFentania, global::DevExpress.ExpressApp.Model.IModelNode
    {
        /// <summary>
        /// Delegate read by the IModelNode.Application getter; while it is null, the getter falls
        /// back to InstanceBehavior.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> ApplicationGet;
        /// <summary>
        /// Getter and setter delegates for Category; a test may assign either one directly, and
        /// AttachBackingFieldToCategory fills both from one shared value holder only when both are
        /// still null.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> CategoryGet;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> CategorySetString;
        /// <summary>
        /// Receives the name passed to IModelNode.ClearValue; with no delegate assigned, the call
        /// goes to InstanceBehavior.VoidResult instead.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ClearValueString;
        /// <summary>
        /// The two GetNode overloads read separate delegates, one for the int index and one for the
        /// string id, so stubbing one overload leaves the other on the instance behavior.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeInt32;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeString;
        /// <summary>
        /// Receives the name passed to IModelNode.HasValue and supplies its bool result.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> HasValueString;
        /// <summary>
        /// Getter and setter delegates for Index, paired by AttachBackingFieldToIndex in the same
        /// way as the Category pair; the nullable type lets a stored Index hold null as well as a
        /// number.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int?> IndexGet;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int?> IndexSetNullableOfInt32;
        /// <summary>
        /// NodeCount, Parent and Root each have only a getter delegate, so none of them takes part
        /// in the backing-field wiring.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> NodeCountGet;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> ParentGet;
        /// <summary>
        /// This field shares its name with IModelNode.Remove; they do not clash because that method
        /// is implemented explicitly, and inside it this.Remove refers to the field.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Remove;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> RootGet;
        /// <summary>
        /// Delegates registered for the parameterless generic AddNode, merged by AddNodeOf1 and
        /// searched by the explicit AddNode&lt;NodeType&gt;() at each call.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1s;
        /// <summary>
        /// Delegates registered for AddNode with an id, merged by AddNodeOf1String and searched by
        /// the explicit AddNode&lt;NodeType&gt;(string) at each call.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1Strings;
        /// <summary>
        /// Delegates registered for GetValue, filled by GetValueOf1String; each lookup uses the
        /// delegate type built from the call's ValueType.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___getValueOf1Strings;
        /// <summary>
        /// Delegates registered for SetValue, filled by SetValueOf1StringM0 and searched with
        /// Action&lt;string, ValueType&gt; for the call's type argument.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___setValueOf1StringM0s;
        /// <summary>Initializes a new instance</summary>
        public StubIModelActionContainerFentania()
        {
        }

        /// <summary>Sets the stub of IModelNode.AddNode{NodeType}()</summary>
        public void AddNodeOf1<NodeType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> stub)
        {
            // Concat combines the new delegate with those the map already holds, and the result
            // replaces the field; AddNode<NodeType>() then asks the map for a Func<NodeType> built
            // from the type argument of each call.
            this.___addNodeOf1s = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___addNodeOf1s, stub);
        }

        /// <summary>Sets the stub of IModelNode.AddNode{NodeType}(String id)</summary>
        public void AddNodeOf1String<NodeType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> stub)
        {
            // Same merging as AddNodeOf1, but for the overload taking an id; the id the caller
            // passes reaches the registered delegate unchanged.
            this.___addNodeOf1Strings = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___addNodeOf1Strings, stub);
        }

        /// <summary>Sets the stub of IModelNode.Application.get()</summary>
        global::DevExpress.ExpressApp.Model.IModelApplication global::DevExpress.ExpressApp.Model.IModelNode.Application
        {
            // Read-only property: only a getter is implemented, and it never takes part in
            // backing-field wiring.
            [global::System.Diagnostics.DebuggerHiddenAttribute]
            get
            {
                // The observer is read once into a local, so the null check and the Enter call use
                // the same instance.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
                if (observer != null)
                {
                    // BindProperty yields a delegate bound to this getter, which Enter receives
                    // together with the declaring interface type, so the observer can record which
                    // member was called.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Application", getting: true, propertyType: typeof(global::DevExpress.ExpressApp.Model.IModelApplication));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback);
                }
                // A delegate assigned by the test takes priority over InstanceBehavior; copying it
                // to a local first keeps the null check and the call on the same delegate.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> func = this.ApplicationGet;
                if (func != null)
                {
                    return func();
                }
                // With no delegate, InstanceBehavior decides the result; the string names the
                // accessor in interface form, here get_Application.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionContainerFentania, global::DevExpress.ExpressApp.Model.IModelApplication>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Application");
            }
        }

        /// <summary>
        /// Attaches delegates to emulate <see cref="Fentania.Model.IModelActionContainerFentania.Category" /> as a property with a backing field.
        /// </summary>
        /// <remarks>
        /// If the getter or setter is already set
        /// or if the property has no backing field,
        /// then calling this method has no effect.
        /// </remarks>
        [global::System.Diagnostics.DebuggerHiddenAttribute]
        [global::System.Diagnostics.StepThroughAttribute]
        public void AttachBackingFieldToCategory()
        {
            // Wiring happens only when both Category delegates are null and the behavior hands
            // back a string starting value for this instance; a delegate the test set is left as
            // it is.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            if (this.CategorySetString == null && this.CategoryGet == null && behavior.TryGetValue(this, out string _backingField))
            {
                // One holder backs both delegates and starts from the value TryGetValue produced,
                // so a value written through CategorySetString is the one CategoryGet returns
                // afterwards.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string>(_backingField);
                this.CategoryGet = valueHolder.GetGetter();
                this.CategorySetString = valueHolder.GetSetter();
            }
        }

        /// <summary>
        /// Attaches delegates to emulate <see cref="DevExpress.ExpressApp.Model.IModelNode.Index" /> as a property with a backing field.
        /// </summary>
        /// <remarks>
        /// If the getter or setter is already set
        /// or if the property has no backing field,
        /// then calling this method has no effect.
        /// </remarks>
        [global::System.Diagnostics.DebuggerHiddenAttribute]
        [global::System.Diagnostics.StepThroughAttribute]
        public void AttachBackingFieldToIndex()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            // Same rule as for Category: both Index delegates must be null, and the behavior must
            // supply an int? starting value, which may itself be null.
            if (this.IndexSetNullableOfInt32 == null && this.IndexGet == null && behavior.TryGetValue(this, out int? _backingField))
            {
                // One int? holder serves both delegates, so for example setting Index to 3 makes
                // later reads return 3 until it is set again.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<int?> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<int?>(_backingField);
                this.IndexGet = valueHolder.GetGetter();
                this.IndexSetNullableOfInt32 = valueHolder.GetSetter();
            }
        }

        /// <summary>Sets the stub of IModelActionContainerFentania.Category.get()</summary>
        string global::Fentania.Model.IModelActionContainerFentania.Category
        {
            // Both Category accessors run AttachBackingFieldToCategory before anything else, so
            // either one can be the first access that installs the holder.
            [global::System.Diagnostics.DebuggerHiddenAttribute]
            get
            {
                // This runs before the observer and delegate checks, so on a first read under a
                // behavior that supplies backing values, the holder is installed and this same
                // call is already answered by it rather than by InstanceBehavior.
                this.AttachBackingFieldToCategory();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
                if (observer != null)
                {
                    // The callback is bound to the Category getter declared on
                    // IModelActionContainerFentania rather than on IModelNode, matching the type
                    // passed to Enter.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelActionContainerFentania), "Category", getting: true, propertyType: typeof(string));
                    observer.Enter(typeof(global::Fentania.Model.IModelActionContainerFentania), callback);
                }
                // After attachment, CategoryGet is the holder's getter, a delegate the test
                // assigned, or still null when the behavior gave no backing value.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> func = this.CategoryGet;
                if (func != null)
                {
                    return func();
                }
                // Reached only when CategoryGet is still null, so the behavior supplies the result
                // under the name get_Category.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionContainerFentania, string>(this, "Fentania.Model.IModelActionContainerFentania.get_Category");
            }
            // The setter follows the same order as the getter; the value is forwarded to the
            // observer and to the delegate.
            [global::System.Diagnostics.DebuggerHiddenAttribute]
            set
            {
                // Writing first also installs the holder, so for example setting Category to "A"
                // and then reading it returns "A" when the behavior supplies backing values.
                this.AttachBackingFieldToCategory();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
                if (observer != null)
                {
                    // getting: false binds the callback to the setter, which is why it is an
                    // Action<string> and not a Func<string>.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::Fentania.Model.IModelActionContainerFentania), "Category", getting: false, propertyType: typeof(string));
                    // The new value is passed to Enter, so the observer records the argument along
                    // with the member.
                    observer.Enter(typeof(global::Fentania.Model.IModelActionContainerFentania), callback, value);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> func = this.CategorySetString;
                if (func != null)
                {
                    // Once the delegate has run, the early return keeps VoidResult from also being
                    // called.
                    func(value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelActionContainerFentania>(this, "Fentania.Model.IModelActionContainerFentania.set_Category");
            }
        }

        /// <summary>Sets the stub of IModelNode.AddNode{NodeType}()</summary>
        NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>()
        {
            // Generic methods use the same order as properties, but look up their delegate in a
            // StubDelegateMap instead of reading a public field.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
            if (observer != null)
            {
                // For methods, the callback is a delegate to this same explicit implementation,
                // reached through an IModelNode cast because an explicit member cannot be named
                // through this alone.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).AddNode<NodeType>);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> func;
            // TryGetValue searches the map for a Func<NodeType> built from this call's type
            // argument and, when it finds one, hands it out through func.
            if (this.___addNodeOf1s.TryGetValue(out func))
            {
                return func();
            }
            // Both AddNode overloads pass the same name, AddNode, to InstanceBehavior, so that
            // name alone does not tell the two overloads apart.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionContainerFentania, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }

        /// <summary>Sets the stub of IModelNode.AddNode{NodeType}(String id)</summary>
        NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>(string id)
        {
            // The observer is notified before the stub runs and receives the id as the recorded
            // argument.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
            if (observer != null)
            {
                // The cast selects the single-parameter AddNode overload, since the delegate type
                // Func<string, NodeType> decides which overload is bound.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).AddNode<NodeType>);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback, id);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> func;
            // Lookup uses Func<string, NodeType>, the type AddNodeOf1String stores, for the type
            // argument of this call.
            if (this.___addNodeOf1Strings.TryGetValue(out func))
            {
                return func(id);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionContainerFentania, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }

        /// <summary>Sets the stub of IModelNode.ClearValue(String name)</summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.ClearValue(string name)
        {
            // Void members end in VoidResult rather than Result, so the behavior gives no value
            // back, only its default handling.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
            if (observer != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>(((global::DevExpress.ExpressApp.Model.IModelNode)this).ClearValue);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback, name);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> func = this.ClearValueString;
            if (func != null)
            {
                // The test's delegate receives the name unchanged; the return stops the behavior
                // from running as well.
                func(name);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelActionContainerFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.ClearValue");
        }

        /// <summary>Sets the stub of IModelNode.GetNode(String id)</summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(string id)
        {
            // The string overload reads only GetNodeString, never GetNodeInt32.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
            if (observer != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetNode);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback, id);
            }
            // A null GetNodeString sends the call to the behavior even when GetNodeInt32 is set.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> func = this.GetNodeString;
            if (func != null)
            {
                return func(id);
            }
            // Both GetNode overloads pass the same name, GetNode, to InstanceBehavior.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionContainerFentania, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }

        /// <summary>Sets the stub of IModelNode.GetNode(Int32 index)</summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(int index)
        {
            // The int overload reads only GetNodeInt32; the index is forwarded without any range
            // check here.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
            if (observer != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetNode);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback, index);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> func = this.GetNodeInt32;
            if (func != null)
            {
                // Any index, including negative or out-of-range values, reaches the test's
                // delegate as given.
                return func(index);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionContainerFentania, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }

        /// <summary>Sets the stub of IModelNode.GetValue{ValueType}(String name)</summary>
        ValueType global::DevExpress.ExpressApp.Model.IModelNode.GetValue<ValueType>(string name)
        {
            // Unlike the non-generic members, the stub for GetValue is set by calling
            // GetValueOf1String rather than by assigning a field.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
            if (observer != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetValue<ValueType>);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback, name);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> func;
            // The lookup asks for Func<string, ValueType> for the requested ValueType; the name is
            // passed to the delegate only when one is found.
            if (this.___getValueOf1Strings.TryGetValue(out func))
            {
                return func(name);
            }
            // With no matching delegate, the behavior produces a result of type ValueType under
            // the name GetValue.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionContainerFentania, ValueType>(this, "DevExpress.ExpressApp.Model.IModelNode.GetValue");
        }

        /// <summary>Sets the stub of IModelNode.HasValue(String name)</summary>
        bool global::DevExpress.ExpressApp.Model.IModelNode.HasValue(string name)
        {
            // HasValue reports the queried name to the observer, then answers through
            // HasValueString.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
            if (observer != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool>(((global::DevExpress.ExpressApp.Model.IModelNode)this).HasValue);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback, name);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> func = this.HasValueString;
            if (func != null)
            {
                return func(name);
            }
            // When HasValueString is null, the bool result comes from InstanceBehavior.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionContainerFentania, bool>(this, "DevExpress.ExpressApp.Model.IModelNode.HasValue");
        }

        /// <summary>Sets the stub of IModelNode.Remove()</summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.Remove()
        {
            // Remove takes no arguments, so Enter receives only the interface type and the
            // callback.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
            if (observer != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::DevExpress.ExpressApp.Model.IModelNode)this).Remove);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback);
            }
            // this.Remove here is the delegate field, because the interface method of that name is
            // reachable only through an IModelNode reference.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action func = this.Remove;
            if (func != null)
            {
                // The delegate runs in place of the behavior, and the return skips VoidResult.
                func();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelActionContainerFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.Remove");
        }

        /// <summary>Sets the stub of IModelNode.SetValue{ValueType}(String name, ValueType value)</summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.SetValue<ValueType>(string name, ValueType value)
        {
            // SetValue forwards both the name and the value to the observer and to the delegate.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
            if (observer != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).SetValue<ValueType>);
                // Enter receives two arguments here, the name and then the value, in the order the
                // method declares them.
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback, name, value);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> func;
            // The lookup uses Action<string, ValueType>, the delegate type SetValueOf1StringM0
            // stores, for this call's type argument.
            if (this.___setValueOf1StringM0s.TryGetValue(out func))
            {
                func(name, value);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelActionContainerFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.SetValue");
        }

        /// <summary>Sets the stub of IModelNode.GetValue{ValueType}(String name)</summary>
        public void GetValueOf1String<ValueType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> stub)
        {
            // Concat adds the delegate to the map that GetValue searches, and the merged map
            // replaces the old field.
            this.___getValueOf1Strings = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___getValueOf1Strings, stub);
        }

        /// <summary>Sets the stub of IModelNode.Index.get()</summary>
        int? global::DevExpress.ExpressApp.Model.IModelNode.Index
        {
            // Both Index accessors run AttachBackingFieldToIndex first, just as the Category
            // accessors do.
            [global::System.Diagnostics.DebuggerHiddenAttribute]
            get
            {
                // On a first read under a behavior that supplies backing values, the holder is
                // installed here and this call already returns its stored value.
                this.AttachBackingFieldToIndex();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
                if (observer != null)
                {
                    // The callback is bound to the Index getter on IModelNode, the interface that
                    // declares the property.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int?> callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int?>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int?>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", getting: true, propertyType: typeof(int?));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback);
                }
                // After attachment, IndexGet is the holder's getter, a delegate the test assigned,
                // or null.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int?> func = this.IndexGet;
                if (func != null)
                {
                    return func();
                }
                // Reached only when IndexGet is still null, so the behavior supplies the int?
                // result under the name get_Index.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionContainerFentania, int?>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Index");
            }
            // The setter runs attachment too, so writing Index before ever reading it also
            // installs the holder.
            [global::System.Diagnostics.DebuggerHiddenAttribute]
            set
            {
                // Attachment leaves a setter the test already assigned untouched, because it only
                // wires when both Index delegates are null.
                this.AttachBackingFieldToIndex();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
                if (observer != null)
                {
                    // getting: false binds the callback to the Index setter, so it is an
                    // Action<int?>.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int?> callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int?>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int?>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", getting: false, propertyType: typeof(int?));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback, value);
                }
                // A null value is a valid argument and is passed on unchanged to the delegate.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int?> func = this.IndexSetNullableOfInt32;
                if (func != null)
                {
                    func(value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelActionContainerFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.set_Index");
            }
        }

        /// <summary>Sets the stub of IModelNode.NodeCount.get()</summary>
        int global::DevExpress.ExpressApp.Model.IModelNode.NodeCount
        {
            // NodeCount has no backing-field wiring, so its result comes only from NodeCountGet or
            // InstanceBehavior.
            [global::System.Diagnostics.DebuggerHiddenAttribute]
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "NodeCount", getting: true, propertyType: typeof(int));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback);
                }
                // With no delegate, the count comes from InstanceBehavior rather than from any
                // stored children.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> func = this.NodeCountGet;
                if (func != null)
                {
                    return func();
                }
                // The behavior is asked for an int result under the name get_NodeCount.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionContainerFentania, int>(this, "DevExpress.ExpressApp.Model.IModelNode.get_NodeCount");
            }
        }

        /// <summary>Sets the stub of IModelNode.Parent.get()</summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Parent
        {
            // Parent is read-only here and comes only from ParentGet or InstanceBehavior.
            [global::System.Diagnostics.DebuggerHiddenAttribute]
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Parent", getting: true, propertyType: typeof(global::DevExpress.ExpressApp.Model.IModelNode));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> func = this.ParentGet;
                if (func != null)
                {
                    return func();
                }
                // When ParentGet is null, the behavior decides which node, if any, is returned as
                // the parent.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionContainerFentania, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Parent");
            }
        }

        /// <summary>Sets the stub of IModelNode.Root.get()</summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Root
        {
            // Root is read-only here and comes only from RootGet or InstanceBehavior.
            [global::System.Diagnostics.DebuggerHiddenAttribute]
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
                if (observer != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Root", getting: true, propertyType: typeof(global::DevExpress.ExpressApp.Model.IModelNode));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), callback);
                }
                // RootGet is independent of ParentGet, so stubbing Parent does not change what
                // Root returns.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> func = this.RootGet;
                if (func != null)
                {
                    return func();
                }
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelActionContainerFentania, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Root");
            }
        }

        /// <summary>Sets the stub of IModelNode.SetValue{ValueType}(String name, ValueType value)</summary>
        public void SetValueOf1StringM0<ValueType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> stub)
        {
            // Concat adds the delegate to the map that SetValue searches, and the merged map
            // replaces the old field.
            this.___setValueOf1StringM0s = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___setValueOf1StringM0s, stub);
        }
    }
}
