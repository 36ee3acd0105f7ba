/*
 * Makes an options model node into a test double: it implements the project's options interface
 * together with IModelOptions and IModelNode, and a test can replace any member by assigning a
 * delegate. Every member takes the same path. It first reports the call to the instance observer,
 * if one is set. Then it runs the matching delegate field or delegate-map entry. If there is
 * neither, it hands the call to the instance behavior from StubBase, which decides the result. The
 * four settable properties first try to attach a shared value holder, so a written value can be
 * read back. Generic members keep their delegates in maps keyed by closed delegate type.
 */
using System;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;

namespace Fentania.Model.Fakes
{
    /// <summary>Stub type of Fentania.Model.IModelOptionsFentania</summary>
    [StubClassAttribute(typeof(global::Fentania.Model.IModelOptionsFentania))]
    [System.Diagnostics.DebuggerDisplay("Stub of IModelOptionsFentania")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubIModelOptionsFentania : StubBase<global::Fentania.Model.IModelOptionsFentania>, global::Fentania.Model.IModelOptionsFentania, IModelOptions, IModelNode
    {

        /// <summary>
        /// Nothing is assigned here, so every member starts with no delegate and routes to the
        /// instance behavior until a test assigns one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public StubIModelOptionsFentania()
        {
        }


        /// <summary>Attaches a backing field to IModelOptions.DataAccessMode</summary>
        public void AttachBackingFieldToDataAccessMode()
        {
            // The behavior is read through the IStub view of this instance. It supplies the
            // starting value here and later answers calls for which no delegate is set.
            var behavior = ((IStub)this).InstanceBehavior;
            CollectionSourceDataAccessMode value;
            // The holder is attached only when neither accessor delegate is set and the behavior
            // yields a value of this type. A delegate a test assigned is therefore never
            // overwritten. After the first attach both fields are non-null, so later calls do
            // nothing.
            if (DataAccessModeSetCollectionSourceDataAccessMode == null &&
                DataAccessModeGet == null &&
                behavior.TryGetValue(this, out value))
            {
                // Getter and setter come from one holder and share its single stored value.
                // Setting DataAccessMode through the interface and then reading it returns the
                // value just set.
                var holder = new StubValueHolder<CollectionSourceDataAccessMode>(value);
                this.DataAccessModeGet = holder.GetGetter();
                this.DataAccessModeSetCollectionSourceDataAccessMode = holder.GetSetter();
            }
        }

        /// <summary>Sets the stub of IModelOptions.set_DataAccessMode(CollectionSourceDataAccessMode value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CollectionSourceDataAccessMode> DataAccessModeSetCollectionSourceDataAccessMode;
        /// <summary>Sets the stub of IModelOptions.get_DataAccessMode()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<CollectionSourceDataAccessMode> DataAccessModeGet;
        /// <summary>Sets the stub of IModelNode.get_Parent()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IModelNode> ParentGet;
        /// <summary>Sets the stub of IModelNode.get_Root()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IModelNode> RootGet;
        /// <summary>Sets the stub of IModelNode.SetValue&lt;ValueType&gt;(String name, ValueType value)</summary>
        public void SetValueOf1StringM0<ValueType>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.String, ValueType> stub)
        {
            // Concat adds the delegate to the existing map instead of replacing the map. A
            // delegate registered for ValueType string and another for int can coexist, and
            // SetValue later looks up the one whose closed type matches its call.
            this.___setValueOf1StringM0s = Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___setValueOf1StringM0s, stub);
        }

        /// <summary>Sets the stub of IModelNode.SetValue&lt;ValueType&gt;(String name, ValueType value)</summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___setValueOf1StringM0s;
        /// <summary>Sets the stub of IModelNode.AddNode&lt;NodeType&gt;()</summary>
        public void AddNodeOf1<NodeType>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> stub)
        {
            // The map holds Func<NodeType> entries. A stub registered for one NodeType is used
            // only when AddNode is called with that same type argument.
            this.___addNodeOf1s = Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___addNodeOf1s, stub);
        }

        /// <summary>Sets the stub of IModelNode.AddNode&lt;NodeType&gt;()</summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1s;
        /// <summary>Sets the stub of IModelNode.AddNode&lt;NodeType&gt;(String id)</summary>
        public void AddNodeOf1String<NodeType>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String, NodeType> stub)
        {
            // This map is separate from the one for the parameterless AddNode, so registering an
            // id-taking stub leaves the other overload falling back to the behavior.
            this.___addNodeOf1Strings = Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___addNodeOf1Strings, stub);
        }

        /// <summary>Sets the stub of IModelNode.AddNode&lt;NodeType&gt;(String id)</summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1Strings;
        /// <summary>Sets the stub of IModelNode.GetValue&lt;ValueType&gt;(String name)</summary>
        public void GetValueOf1String<ValueType>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String, ValueType> stub)
        {
            // For example, after registering a Func<string, int>, GetValue<int>("x") calls it with
            // "x". GetValue<string>("x") finds no entry of that closed type and goes to the
            // behavior instead.
            this.___getValueOf1Strings = Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___getValueOf1Strings, stub);
        }

        /// <summary>Sets the stub of IModelNode.GetValue&lt;ValueType&gt;(String name)</summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___getValueOf1Strings;
        /// <summary>Attaches a backing field to IModelOptions.UseServerMode</summary>
        public void AttachBackingFieldToUseServerMode()
        {
            // Same attach pattern as for DataAccessMode, applied to the boolean UseServerMode.
            var behavior = ((IStub)this).InstanceBehavior;
            bool value;
            // Both delegates must still be null and the behavior must produce a bool. If a test
            // set only the getter, no holder is attached and the setter keeps falling back to the
            // behavior.
            if (UseServerModeSetBoolean == null &&
                UseServerModeGet == null &&
                behavior.TryGetValue(this, out value))
            {
                // The holder starts from the behavior's value, so reading UseServerMode before any
                // write returns that value rather than a fixed false.
                var holder = new StubValueHolder<bool>(value);
                this.UseServerModeGet = holder.GetGetter();
                this.UseServerModeSetBoolean = holder.GetSetter();
            }
        }

        /// <summary>Sets the stub of IModelOptions.set_UseServerMode(Boolean value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> UseServerModeSetBoolean;
        /// <summary>Sets the stub of IModelOptions.get_UseServerMode()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> UseServerModeGet;
        /// <summary>Sets the stub of IModelNode.get_Application()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IModelApplication> ApplicationGet;
        /// <summary>Attaches a backing field to IModelNode.Index</summary>
        public void AttachBackingFieldToIndex()
        {
            // Index is nullable, so the holder stores Int32? and null is a value it can keep.
            var behavior = ((IStub)this).InstanceBehavior;
            Int32? value;
            // If a test assigned IndexGet or IndexSetNullableOfInt32 itself, this check leaves
            // both accessors as they are.
            if (IndexSetNullableOfInt32 == null &&
                IndexGet == null &&
                behavior.TryGetValue(this, out value))
            {
                // With the holder attached, setting Index to null and then reading it gives null.
                // Setting it to 3 gives 3.
                var holder = new StubValueHolder<Int32?>(value);
                this.IndexGet = holder.GetGetter();
                this.IndexSetNullableOfInt32 = holder.GetSetter();
            }
        }

        /// <summary>Sets the stub of IModelNode.set_Index(Nullable&lt;Int32&gt; value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Int32?> IndexSetNullableOfInt32;
        /// <summary>Sets the stub of IModelNode.get_Index()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Int32?> IndexGet;
        /// <summary>Sets the stub of IModelOptions.get_LayoutManagerOptions()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IModelLayoutManagerOptions> LayoutManagerOptionsGet;
        /// <summary>Attaches a backing field to IModelOptions.LookupSmallCollectionItemCount</summary>
        public void AttachBackingFieldToLookupSmallCollectionItemCount()
        {
            // Attach pattern for LookupSmallCollectionItemCount, which is a plain int.
            var behavior = ((IStub)this).InstanceBehavior;
            Int32 value;
            // The condition is checked on every accessor call, but it can succeed only once,
            // because the holder's delegates fill both fields.
            if (LookupSmallCollectionItemCountSetInt32 == null &&
                LookupSmallCollectionItemCountGet == null &&
                behavior.TryGetValue(this, out value))
            {
                // Once attached, setting the count to 25 and reading it returns 25. No range check
                // is applied, so zero or negative values are stored as given.
                var holder = new StubValueHolder<Int32>(value);
                this.LookupSmallCollectionItemCountGet = holder.GetGetter();
                this.LookupSmallCollectionItemCountSetInt32 = holder.GetSetter();
            }
        }

        /// <summary>Sets the stub of IModelOptions.set_LookupSmallCollectionItemCount(Int32 value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> LookupSmallCollectionItemCountSetInt32;
        /// <summary>Sets the stub of IModelOptions.get_LookupSmallCollectionItemCount()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> LookupSmallCollectionItemCountGet;
        /// <summary>Sets the stub of IModelNode.Remove()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Remove;
        /// <summary>Sets the stub of IModelNode.HasValue(String name)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> HasValueString;
        /// <summary>Sets the stub of IModelOptionsFentania.get_AutoRefresh()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelOptionsAutoRefresh> AutoRefreshGet;
        /// <summary>Sets the stub of IModelOptionsFentania.get_Help()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelOptionsShowHelp> HelpGet;
        /// <summary>Sets the stub of IModelNode.get_NodeCount()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> NodeCountGet;
        /// <summary>Sets the stub of IModelNode.GetNode(Int32 index)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, IModelNode> GetNodeInt32;
        /// <summary>Sets the stub of IModelNode.GetNode(String id)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, IModelNode> GetNodeString;
        /// <summary>Sets the stub of IModelNode.ClearValue(String name)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ClearValueString;

        /// <summary>
        /// AutoRefresh is read-only and has no backing field. Its value comes only from
        /// AutoRefreshGet or from the behavior.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        global::Fentania.Model.IModelOptionsAutoRefresh global::Fentania.Model.IModelOptionsFentania.AutoRefresh
        {
            get
            {
                // The observer is notified before the delegate runs, so the call is recorded even
                // if the delegate throws. BindProperty is passed true here, while the setters pass
                // false.
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::Fentania.Model.IModelOptionsFentania), StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelOptionsAutoRefresh>), this, typeof(global::Fentania.Model.IModelOptionsFentania), "AutoRefresh", true, typeof(global::Fentania.Model.IModelOptionsAutoRefresh)));
                // The field is copied into a local, so the null check and the call use the same
                // delegate even if the field is reassigned in between.
                var func = AutoRefreshGet;
                if (func != null)
                    return func();
                // With no delegate, the behavior gets this instance and the interface member's
                // name, and it decides what to return.
                return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsFentania, global::Fentania.Model.IModelOptionsAutoRefresh>(this, "Fentania.Model.IModelOptionsFentania.get_AutoRefresh");
            }
        }

        /// <summary>
        /// DataAccessMode is one of the four properties with a get/set pair, so both accessors try
        /// to attach the value holder before doing anything else.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        CollectionSourceDataAccessMode IModelOptions.DataAccessMode
        {
            get
            {
                // Attaching comes before the observer and delegate steps. On the very first read,
                // a freshly attached holder's getter already serves this call.
                this.AttachBackingFieldToDataAccessMode();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(IModelOptions), StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<CollectionSourceDataAccessMode>), this, typeof(IModelOptions), "DataAccessMode", true, typeof(CollectionSourceDataAccessMode)));
                var func = DataAccessModeGet;
                if (func != null)
                    return func();
                return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsFentania, CollectionSourceDataAccessMode>(this, "DevExpress.ExpressApp.Model.IModelOptions.get_DataAccessMode");
            }

            // The setter takes the same path as the getter, but it reports the assigned value to
            // the observer as well.
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                // A write before any read also attaches the holder, so the value lands in the
                // holder rather than going to the behavior.
                this.AttachBackingFieldToDataAccessMode();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(IModelOptions), StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CollectionSourceDataAccessMode>), this, typeof(IModelOptions), "DataAccessMode", false, typeof(CollectionSourceDataAccessMode)), value);
                var action = DataAccessModeSetCollectionSourceDataAccessMode;
                if (action != null)
                {
                    // Returning straight after the action means the behavior is not consulted once
                    // a setter delegate exists.
                    action(value);
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelOptionsFentania>(this, "DevExpress.ExpressApp.Model.IModelOptions.set_DataAccessMode");
            }
        }

        /// <summary>
        /// Application is read-only and never backed by a holder. Without ApplicationGet, the
        /// behavior supplies the result.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        IModelApplication IModelNode.Application
        {
            get
            {
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(IModelNode), StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IModelApplication>), this, typeof(IModelNode), "Application", true, typeof(IModelApplication)));
                var func = ApplicationGet;
                if (func != null)
                    return func();
                return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsFentania, IModelApplication>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Application");
            }
        }

        /// <summary>
        /// Help follows the same read-only path as AutoRefresh, with HelpGet as its delegate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        IModelOptionsShowHelp global::Fentania.Model.IModelOptionsFentania.Help
        {
            get
            {
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::Fentania.Model.IModelOptionsFentania), StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelOptionsShowHelp>), this, typeof(global::Fentania.Model.IModelOptionsFentania), "Help", true, typeof(global::Fentania.Model.IModelOptionsShowHelp)));
                var func = HelpGet;
                if (func != null)
                    return func();
                return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsFentania, global::Fentania.Model.IModelOptionsShowHelp>(this, "Fentania.Model.IModelOptionsFentania.get_Help");
            }
        }

        /// <summary>
        /// Index is settable, so both accessors call AttachBackingFieldToIndex first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        int? IModelNode.Index
        {
            get
            {
                // After this call, IndexGet is either a test's delegate, the holder's getter, or
                // still null if the behavior gave no value.
                this.AttachBackingFieldToIndex();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(IModelNode), StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Int32?>), this, typeof(IModelNode), "Index", true, typeof(Int32?)));
                var func = IndexGet;
                if (func != null)
                    return func();
                return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsFentania, Int32?>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Index");
            }

            // The new Index value, null included, goes to the observer and then to the setter
            // delegate.
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this.AttachBackingFieldToIndex();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(IModelNode), StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Int32?>), this, typeof(IModelNode), "Index", false, typeof(Int32?)), value);
                var action = IndexSetNullableOfInt32;
                if (action != null)
                {
                    action(value);
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelOptionsFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.set_Index");
            }
        }

        /// <summary>
        /// LayoutManagerOptions is read-only and has no holder. The result comes from
        /// LayoutManagerOptionsGet or from the behavior.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        IModelLayoutManagerOptions IModelOptions.LayoutManagerOptions
        {
            get
            {
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(IModelOptions), StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IModelLayoutManagerOptions>), this, typeof(IModelOptions), "LayoutManagerOptions", true, typeof(IModelLayoutManagerOptions)));
                var func = LayoutManagerOptionsGet;
                if (func != null)
                    return func();
                return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsFentania, IModelLayoutManagerOptions>(this, "DevExpress.ExpressApp.Model.IModelOptions.get_LayoutManagerOptions");
            }
        }

        /// <summary>
        /// Both accessors attach the holder first, so the getter and setter work on one shared
        /// count once it exists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        int IModelOptions.LookupSmallCollectionItemCount
        {
            get
            {
                // If a test set LookupSmallCollectionItemCountGet alone, attaching is skipped and
                // reads use that delegate.
                this.AttachBackingFieldToLookupSmallCollectionItemCount();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(IModelOptions), StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(IModelOptions), "LookupSmallCollectionItemCount", true, typeof(int)));
                var func = LookupSmallCollectionItemCountGet;
                if (func != null)
                    return func();
                return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsFentania, Int32>(this, "DevExpress.ExpressApp.Model.IModelOptions.get_LookupSmallCollectionItemCount");
            }

            // With the holder attached, the written count is stored unchanged and returned by the
            // next read.
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                // A write can be the first access, so attaching happens here too; otherwise an
                // early write would bypass the holder.
                this.AttachBackingFieldToLookupSmallCollectionItemCount();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(IModelOptions), StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int>), this, typeof(IModelOptions), "LookupSmallCollectionItemCount", false, typeof(int)), value);
                var action = LookupSmallCollectionItemCountSetInt32;
                if (action != null)
                {
                    action(value);
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelOptionsFentania>(this, "DevExpress.ExpressApp.Model.IModelOptions.set_LookupSmallCollectionItemCount");
            }
        }

        /// <summary>
        /// Remove returns nothing. With no delegate, the behavior's void handling decides what the
        /// call does.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        void IModelNode.Remove()
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            // The cast is needed because the bare name Remove means the public delegate field. The
            // observer receives a delegate to the interface method itself.
            if (observer != null)
                observer.Enter(typeof(IModelNode), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((IModelNode)this).Remove));
            // Here Remove is the field, not the method, so this reads the test's delegate.
            var action = Remove;
            if (action != null)
            {
                action();
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelOptionsFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.Remove");
        }

        /// <summary>
        /// The name is passed unchanged to both the observer and the delegate, including null or an
        /// empty string. No lookup of stored values takes place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        bool IModelNode.HasValue(string name)
        {
            // Observer first, then HasValueString, then the behavior, the same order as every
            // other member.
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(IModelNode), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool>(((IModelNode)this).HasValue), name);
            var func = HasValueString;
            if (func != null)
                return func(name);
            // Without a delegate, the answer comes entirely from the behavior. It does not reflect
            // values written through SetValue.
            return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsFentania, System.Boolean>(this, "DevExpress.ExpressApp.Model.IModelNode.HasValue");
        }

        /// <summary>
        /// GetValue has no single delegate field. Its stub is found by closed type in the map that
        /// GetValueOf1String fills.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        ValueType IModelNode.GetValue<ValueType>(string name)
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(IModelNode), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String, ValueType>(((IModelNode)this).GetValue<ValueType>), name);
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String, ValueType> func1;
            // TryGetValue is matched by the type of the out variable, Func<string, ValueType>. A
            // stub registered for a different ValueType is not found and the call falls back.
            if (this.___getValueOf1Strings.TryGetValue(out func1))
                return func1(name);
            return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsFentania, ValueType>(this, "DevExpress.ExpressApp.Model.IModelNode.GetValue");
        }

        /// <summary>
        /// SetValue works with GetValue only through what a test's delegates do. Nothing here
        /// stores the value for a later GetValue.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        void IModelNode.SetValue<ValueType>(string name, ValueType value)
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(IModelNode), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.String, ValueType>(((IModelNode)this).SetValue<ValueType>), name, value);
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.String, ValueType> action1;
            // This finds only an entry registered for the same ValueType. The name and value are
            // then passed on unchanged.
            if (this.___setValueOf1StringM0s.TryGetValue(out action1))
            {
                action1(name, value);
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelOptionsFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.SetValue");
        }

        /// <summary>
        /// The parameterless AddNode looks in its own map, so a stub registered for the id-taking
        /// overload is never used here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        NodeType IModelNode.AddNode<NodeType>()
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(IModelNode), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType>(((IModelNode)this).AddNode<NodeType>));
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> func1;
            // For example, with a Func<SomeNode> registered, AddNode<SomeNode>() returns whatever
            // that delegate builds. Any other NodeType goes to the behavior.
            if (this.___addNodeOf1s.TryGetValue(out func1))
                return func1();
            return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsFentania, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }

        /// <summary>
        /// ClearValue only forwards the name. Any effect on HasValue or GetValue exists only if the
        /// test's delegates provide it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        void IModelNode.ClearValue(string name)
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(IModelNode), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>(((IModelNode)this).ClearValue), name);
            var action = ClearValueString;
            if (action != null)
            {
                action(name);
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelOptionsFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.ClearValue");
        }

        /// <summary>
        /// NodeCount is read-only and does not track AddNode or Remove calls. Its value comes from
        /// NodeCountGet or the behavior.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        int IModelNode.NodeCount
        {
            get
            {
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(IModelNode), StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(IModelNode), "NodeCount", true, typeof(int)));
                var func = NodeCountGet;
                if (func != null)
                    return func();
                return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsFentania, System.Int32>(this, "DevExpress.ExpressApp.Model.IModelNode.get_NodeCount");
            }
        }

        /// <summary>
        /// Parent and Root are independent delegates, so a test can return different nodes for each
        /// or leave either to the behavior.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        IModelNode IModelNode.Parent
        {
            get
            {
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(IModelNode), StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IModelNode>), this, typeof(IModelNode), "Parent", true, typeof(IModelNode)));
                var func = ParentGet;
                if (func != null)
                    return func();
                return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsFentania, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Parent");
            }
        }

        /// <summary>
        /// Without RootGet, Root is resolved by the behavior alone. It is not derived from Parent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        IModelNode IModelNode.Root
        {
            get
            {
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(IModelNode), StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IModelNode>), this, typeof(IModelNode), "Root", true, typeof(IModelNode)));
                var func = RootGet;
                if (func != null)
                    return func();
                return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsFentania, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Root");
            }
        }

        /// <summary>
        /// The index is passed as given, with no bounds check against NodeCount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        IModelNode IModelNode.GetNode(int index)
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(IModelNode), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, IModelNode>(((IModelNode)this).GetNode), index);
            var func = GetNodeInt32;
            if (func != null)
                return func(index);
            // Both GetNode overloads hand the behavior the same member name, so it receives no
            // indication of which overload was called.
            return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsFentania, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }

        /// <summary>
        /// The id is passed unchanged to the observer and to the delegate found in the id-taking
        /// map.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        NodeType IModelNode.AddNode<NodeType>(string id)
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(IModelNode), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String, NodeType>(((IModelNode)this).AddNode<NodeType>), id);
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String, NodeType> func1;
            if (this.___addNodeOf1Strings.TryGetValue(out func1))
                return func1(id);
            // This fallback uses the same member name as the parameterless AddNode.
            return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsFentania, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }

        /// <summary>
        /// GetNode(id) uses the plain GetNodeString field rather than a map, because it has no type
        /// argument to key on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        IModelNode IModelNode.GetNode(string id)
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(IModelNode), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, IModelNode>(((IModelNode)this).GetNode), id);
            var func = GetNodeString;
            if (func != null)
                return func(id);
            return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsFentania, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }

        /// <summary>
        /// UseServerMode attaches its holder first on both reads and writes, so a test gets
        /// round-trip behavior without assigning either delegate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        bool IModelOptions.UseServerMode
        {
            get
            {
                // On the first read, a holder attached here supplies the behavior's starting value
                // through UseServerModeGet.
                this.AttachBackingFieldToUseServerMode();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(IModelOptions), StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(IModelOptions), "UseServerMode", true, typeof(bool)));
                var func = UseServerModeGet;
                if (func != null)
                    return func();
                return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsFentania, System.Boolean>(this, "DevExpress.ExpressApp.Model.IModelOptions.get_UseServerMode");
            }

            // The setter reports the new bool to the observer and then stores it through the
            // holder, or through a test's delegate if one was set.
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                // Attaching from the setter keeps a write made before any read from going to the
                // behavior.
                this.AttachBackingFieldToUseServerMode();
                var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(IModelOptions), StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>), this, typeof(IModelOptions), "UseServerMode", false, typeof(bool)), value);
                var action = UseServerModeSetBoolean;
                if (action != null)
                {
                    action(value);
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelOptionsFentania>(this, "DevExpress.ExpressApp.Model.IModelOptions.set_UseServerMode");
            }
        }
    }
}
