/*
 * Provides a Microsoft Fakes stub of IModelOptionsAutoRefresh, so tests can pass in a fake
 * DevExpress application-model node and script each of its members. Each interface member is
 * implemented explicitly and takes the same path: it notifies the instance observer if one is
 * attached, then calls the matching public delegate field or delegate-map entry if the test set
 * one, and otherwise hands the call to the stub's InstanceBehavior under the member's full name.
 * The read-write properties first call their AttachBackingFieldTo method, which can replace an
 * unset getter and setter pair with one shared value holder so the property keeps what was stored.
 * The generic members AddNode, GetValue and SetValue read per-type delegate maps that the public
 * registration methods fill.
 */
namespace Fentania.Model.Fakes
{
    using System;
    using System.Diagnostics;
    using DevExpress.ExpressApp.Model;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;

    /// <summary>
    /// StubClass ties this type to the interface it fakes, and DebuggerNonUserCode lets the
    /// debugger treat these members as non-user code.
    /// </summary>
    [StubClass(typeof(IModelOptionsAutoRefresh))]
    [DebuggerDisplay("Stub of IModelOptionsAutoRefresh")]
    [DebuggerNonUserCode]
    public class StubIModelOptionsAutoRefresh : StubBase<IModelOptionsAutoRefresh>, IModelOptionsAutoRefresh, IModelNode
    {
        /// <summary>
        /// Each public delegate field is a test hook named after its member and accessor. Null
        /// means unset, so the member falls back to InstanceBehavior. Getters and setters have
        /// separate fields, so a test may script one without the other.
        /// </summary>
        public FakesDelegates.Func<string> AllowValuesGet;
        public FakesDelegates.Action<string> AllowValuesSetString;
        /// <summary>
        /// The read-only members Application, NodeCount, Parent and Root have only a Get field and
        /// no backing-field attach method.
        /// </summary>
        public FakesDelegates.Func<IModelApplication> ApplicationGet;
        public FakesDelegates.Func<string> CaptionFormatGet;
        public FakesDelegates.Action<string> CaptionFormatSetString;
        public FakesDelegates.Action<string> ClearValueString;
        public FakesDelegates.Func<int> DefaultTimeoutGet;
        public FakesDelegates.Action<int> DefaultTimeoutSetInt32;
        /// <summary>
        /// GetNodeInt32 and GetNodeString serve the two GetNode overloads. Both overloads report to
        /// InstanceBehavior under the same member name, so only these two fields tell them apart.
        /// </summary>
        public FakesDelegates.Func<int, IModelNode> GetNodeInt32;
        public FakesDelegates.Func<string, IModelNode> GetNodeString;
        public FakesDelegates.Func<string, bool> HasValueString;
        /// <summary>
        /// Typed int? to match the nullable IModelNode.Index, so a handler may return null.
        /// </summary>
        public FakesDelegates.Func<int?> IndexGet;
        public FakesDelegates.Action<int?> IndexSetNullableOfInt32;
        public FakesDelegates.Func<int> NodeCountGet;
        public FakesDelegates.Func<string> NoneCaptionGet;
        public FakesDelegates.Action<string> NoneCaptionSetString;
        public FakesDelegates.Func<IModelNode> ParentGet;
        /// <summary>
        /// This field does not clash with IModelNode.Remove because that method is implemented
        /// explicitly and can be reached only through the interface.
        /// </summary>
        public FakesDelegates.Action Remove;
        public FakesDelegates.Func<IModelNode> RootGet;

        /// <summary>
        /// Delegate maps back the generic members, because a single field cannot hold one handler
        /// per closed generic type. Each map gathers the delegates added through its public
        /// registration method and is searched by exact delegate type.
        /// </summary>
        private StubDelegateMap ___addNodeOf1Strings;
        private StubDelegateMap ___addNodeOf1s;
        private StubDelegateMap ___getValueOf1Strings;
        private StubDelegateMap ___setValueOf1StringM0s;

        /// <summary>
        /// Leaves every hook unset, so until a test assigns fields or registers handlers, each
        /// member's result comes from InstanceBehavior.
        /// </summary>
        public StubIModelOptionsAutoRefresh()
        {
        }

        /// <summary>
        /// Registers a handler for the parameterless AddNode&lt;NodeType&gt;. Concat adds it to the
        /// map, so handlers for different node types can coexist. Example: after
        /// AddNodeOf1&lt;IModelA&gt;(f), AddNode&lt;IModelA&gt;() calls f, while
        /// AddNode&lt;IModelB&gt;() finds no match and goes to InstanceBehavior.
        /// </summary>
        public void AddNodeOf1<NodeType>(FakesDelegates.Func<NodeType> stub)
        {
            ___addNodeOf1s = StubDelegateMap.Concat(___addNodeOf1s, stub);
        }

        /// <summary>
        /// Works like AddNodeOf1 but for the AddNode&lt;NodeType&gt;(string id) overload. The
        /// handler receives the id the caller passed.
        /// </summary>
        public void AddNodeOf1String<NodeType>(FakesDelegates.Func<string, NodeType> stub)
        {
            ___addNodeOf1Strings = StubDelegateMap.Concat(___addNodeOf1Strings, stub);
        }

        string IModelOptionsAutoRefresh.AllowValues
        {
            get
            {
                // Attaching first puts any behavior-provided backing value in place before the
                // getter field is read below, so even the first read sees the holder.
                AttachBackingFieldToAllowValues();
                // The observer is notified before the handler runs, so the call is recorded even
                // if the handler throws. BindProperty builds a delegate for this accessor, with
                // true marking the getter, by which the observer can identify the call.
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<string> bound = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(IModelOptionsAutoRefresh), "AllowValues", true, typeof(string));
                    observer.Enter(typeof(IModelOptionsAutoRefresh), bound);
                }
                // Copying the field to a local makes the null check and the call use the same
                // delegate, even if a test reassigns the field in between.
                FakesDelegates.Func<string> getter = AllowValuesGet;
                if (getter != null)
                {
                    return getter();
                }
                // With no handler, the instance behavior supplies the result, identified by the
                // interface name and the get_ accessor name.
                return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsAutoRefresh, string>(this, "Fentania.Model.IModelOptionsAutoRefresh.get_AllowValues");
            }
            set
            {
                // The setter attaches too, so a write made before any read still lands in the
                // shared holder that later reads return.
                AttachBackingFieldToAllowValues();
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // False marks the setter accessor, and the incoming value is passed to the
                    // observer along with it.
                    FakesDelegates.Action<string> bound = (FakesDelegates.Action<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(IModelOptionsAutoRefresh), "AllowValues", false, typeof(string));
                    observer.Enter(typeof(IModelOptionsAutoRefresh), bound, value);
                }
                FakesDelegates.Action<string> setter = AllowValuesSetString;
                if (setter != null)
                {
                    setter(value);
                    // Returning here keeps the behavior's VoidResult from also running once a
                    // setter handled the write.
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelOptionsAutoRefresh>(this, "Fentania.Model.IModelOptionsAutoRefresh.set_AllowValues");
            }
        }

        /// <summary>
        /// Read-only members skip the backing-field step, so this returns only what ApplicationGet
        /// or InstanceBehavior gives.
        /// </summary>
        IModelApplication IModelNode.Application
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<IModelApplication> bound = (FakesDelegates.Func<IModelApplication>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IModelApplication>), this, typeof(IModelNode), "Application", true, typeof(IModelApplication));
                    observer.Enter(typeof(IModelNode), bound);
                }
                FakesDelegates.Func<IModelApplication> getter = ApplicationGet;
                if (getter != null)
                {
                    return getter();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsAutoRefresh, IModelApplication>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Application");
            }
        }

        /// <summary>
        /// Gives AllowValues stored-value behavior. Only when neither the getter nor the setter
        /// field is set, and the behavior offers an initial value through TryGetValue, does it
        /// create one StubValueHolder and wire both fields to it. Example: with such a behavior,
        /// setting AllowValues to "x" and reading it back returns "x". A test that assigned either
        /// field keeps full control. Once wired, both fields are non-null, so later calls leave
        /// them alone.
        /// </summary>
        public void AttachBackingFieldToAllowValues()
        {
            IStubBehavior behavior = ((IStub)this).InstanceBehavior;
            string initial;
            if (AllowValuesSetString == null && AllowValuesGet == null && behavior.TryGetValue<string>(this, out initial))
            {
                StubValueHolder<string> holder = new StubValueHolder<string>(initial);
                AllowValuesGet = holder.GetGetter();
                AllowValuesSetString = holder.GetSetter();
            }
        }

        /// <summary>
        /// Same rule as AttachBackingFieldToAllowValues, applied to CaptionFormatGet and
        /// CaptionFormatSetString.
        /// </summary>
        public void AttachBackingFieldToCaptionFormat()
        {
            IStubBehavior behavior = ((IStub)this).InstanceBehavior;
            string initial;
            if (CaptionFormatSetString == null && CaptionFormatGet == null && behavior.TryGetValue<string>(this, out initial))
            {
                StubValueHolder<string> holder = new StubValueHolder<string>(initial);
                CaptionFormatGet = holder.GetGetter();
                CaptionFormatSetString = holder.GetSetter();
            }
        }

        /// <summary>
        /// Same rule for DefaultTimeout, with the initial value and the holder typed int.
        /// </summary>
        public void AttachBackingFieldToDefaultTimeout()
        {
            IStubBehavior behavior = ((IStub)this).InstanceBehavior;
            int initial;
            if (DefaultTimeoutSetInt32 == null && DefaultTimeoutGet == null && behavior.TryGetValue<int>(this, out initial))
            {
                StubValueHolder<int> holder = new StubValueHolder<int>(initial);
                DefaultTimeoutGet = holder.GetGetter();
                DefaultTimeoutSetInt32 = holder.GetSetter();
            }
        }

        /// <summary>
        /// Same rule for Index, with the holder typed int? to match the nullable property.
        /// </summary>
        public void AttachBackingFieldToIndex()
        {
            IStubBehavior behavior = ((IStub)this).InstanceBehavior;
            int? initial;
            if (IndexSetNullableOfInt32 == null && IndexGet == null && behavior.TryGetValue<int?>(this, out initial))
            {
                StubValueHolder<int?> holder = new StubValueHolder<int?>(initial);
                IndexGet = holder.GetGetter();
                IndexSetNullableOfInt32 = holder.GetSetter();
            }
        }

        /// <summary>
        /// Same rule for NoneCaption, wiring NoneCaptionGet and NoneCaptionSetString to one string
        /// holder.
        /// </summary>
        public void AttachBackingFieldToNoneCaption()
        {
            IStubBehavior behavior = ((IStub)this).InstanceBehavior;
            string initial;
            if (NoneCaptionSetString == null && NoneCaptionGet == null && behavior.TryGetValue<string>(this, out initial))
            {
                StubValueHolder<string> holder = new StubValueHolder<string>(initial);
                NoneCaptionGet = holder.GetGetter();
                NoneCaptionSetString = holder.GetSetter();
            }
        }

        /// <summary>
        /// Follows the same attach, observe, delegate, behavior order as AllowValues; only the
        /// names differ.
        /// </summary>
        string IModelOptionsAutoRefresh.CaptionFormat
        {
            get
            {
                AttachBackingFieldToCaptionFormat();
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<string> bound = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(IModelOptionsAutoRefresh), "CaptionFormat", true, typeof(string));
                    observer.Enter(typeof(IModelOptionsAutoRefresh), bound);
                }
                FakesDelegates.Func<string> getter = CaptionFormatGet;
                if (getter != null)
                {
                    return getter();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsAutoRefresh, string>(this, "Fentania.Model.IModelOptionsAutoRefresh.get_CaptionFormat");
            }
            set
            {
                AttachBackingFieldToCaptionFormat();
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Action<string> bound = (FakesDelegates.Action<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(IModelOptionsAutoRefresh), "CaptionFormat", false, typeof(string));
                    observer.Enter(typeof(IModelOptionsAutoRefresh), bound, value);
                }
                FakesDelegates.Action<string> setter = CaptionFormatSetString;
                if (setter != null)
                {
                    setter(value);
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelOptionsAutoRefresh>(this, "Fentania.Model.IModelOptionsAutoRefresh.set_CaptionFormat");
            }
        }

        /// <summary>
        /// Same order as the other read-write properties. A value stored through the holder or a
        /// handler is not range-checked here, so zero or negative timeouts pass through unchanged.
        /// </summary>
        int IModelOptionsAutoRefresh.DefaultTimeout
        {
            get
            {
                AttachBackingFieldToDefaultTimeout();
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<int> bound = (FakesDelegates.Func<int>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<int>), this, typeof(IModelOptionsAutoRefresh), "DefaultTimeout", true, typeof(int));
                    observer.Enter(typeof(IModelOptionsAutoRefresh), bound);
                }
                FakesDelegates.Func<int> getter = DefaultTimeoutGet;
                if (getter != null)
                {
                    return getter();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsAutoRefresh, int>(this, "Fentania.Model.IModelOptionsAutoRefresh.get_DefaultTimeout");
            }
            set
            {
                AttachBackingFieldToDefaultTimeout();
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Action<int> bound = (FakesDelegates.Action<int>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<int>), this, typeof(IModelOptionsAutoRefresh), "DefaultTimeout", false, typeof(int));
                    observer.Enter(typeof(IModelOptionsAutoRefresh), bound, value);
                }
                FakesDelegates.Action<int> setter = DefaultTimeoutSetInt32;
                if (setter != null)
                {
                    setter(value);
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelOptionsAutoRefresh>(this, "Fentania.Model.IModelOptionsAutoRefresh.set_DefaultTimeout");
            }
        }

        /// <summary>
        /// The observer gets a delegate bound to this interface method closed over NodeType, so a
        /// recorded call shows which node type was requested.
        /// </summary>
        NodeType IModelNode.AddNode<NodeType>()
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<NodeType> bound = new FakesDelegates.Func<NodeType>(((IModelNode)this).AddNode<NodeType>);
                observer.Enter(typeof(IModelNode), bound);
            }
            FakesDelegates.Func<NodeType> handler;
            // Finds a handler registered with AddNodeOf1 whose delegate type matches this NodeType
            // exactly. A handler for another node type is not used.
            if (___addNodeOf1s.TryGetValue<FakesDelegates.Func<NodeType>>(out handler))
            {
                return handler();
            }
            // Both AddNode overloads report the same member name to InstanceBehavior.
            return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsAutoRefresh, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }

        /// <summary>
        /// The id goes unchanged to the observer and the handler. This stub does not check it for
        /// null or duplicates.
        /// </summary>
        NodeType IModelNode.AddNode<NodeType>(string id)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<string, NodeType> bound = new FakesDelegates.Func<string, NodeType>(((IModelNode)this).AddNode<NodeType>);
                observer.Enter(typeof(IModelNode), bound, id);
            }
            FakesDelegates.Func<string, NodeType> handler;
            if (___addNodeOf1Strings.TryGetValue<FakesDelegates.Func<string, NodeType>>(out handler))
            {
                return handler(id);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsAutoRefresh, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }

        /// <summary>
        /// Unlike the generic members, ClearValue, GetNode, HasValue and Remove take their handler
        /// from a plain field, since their signatures are not generic.
        /// </summary>
        void IModelNode.ClearValue(string name)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Action<string> bound = new FakesDelegates.Action<string>(((IModelNode)this).ClearValue);
                observer.Enter(typeof(IModelNode), bound, name);
            }
            FakesDelegates.Action<string> handler = ClearValueString;
            if (handler != null)
            {
                handler(name);
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelOptionsAutoRefresh>(this, "DevExpress.ExpressApp.Model.IModelNode.ClearValue");
        }

        /// <summary>
        /// There is no range check on index. Any bounds rule lies in the GetNodeInt32 handler or
        /// the behavior.
        /// </summary>
        IModelNode IModelNode.GetNode(int index)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<int, IModelNode> bound = new FakesDelegates.Func<int, IModelNode>(((IModelNode)this).GetNode);
                observer.Enter(typeof(IModelNode), bound, index);
            }
            FakesDelegates.Func<int, IModelNode> handler = GetNodeInt32;
            if (handler != null)
            {
                return handler(index);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsAutoRefresh, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }

        /// <summary>
        /// Shares its behavior key with the int overload, so a behavior that answers by member name
        /// treats both lookups alike.
        /// </summary>
        IModelNode IModelNode.GetNode(string id)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<string, IModelNode> bound = new FakesDelegates.Func<string, IModelNode>(((IModelNode)this).GetNode);
                observer.Enter(typeof(IModelNode), bound, id);
            }
            FakesDelegates.Func<string, IModelNode> handler = GetNodeString;
            if (handler != null)
            {
                return handler(id);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsAutoRefresh, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }

        /// <summary>
        /// Handlers come from GetValueOf1String and are matched by ValueType. A handler registered
        /// for string does not answer GetValue&lt;int&gt;, which then goes to InstanceBehavior.
        /// </summary>
        ValueType IModelNode.GetValue<ValueType>(string name)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<string, ValueType> bound = new FakesDelegates.Func<string, ValueType>(((IModelNode)this).GetValue<ValueType>);
                observer.Enter(typeof(IModelNode), bound, name);
            }
            FakesDelegates.Func<string, ValueType> handler;
            if (___getValueOf1Strings.TryGetValue<FakesDelegates.Func<string, ValueType>>(out handler))
            {
                return handler(name);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsAutoRefresh, ValueType>(this, "DevExpress.ExpressApp.Model.IModelNode.GetValue");
        }

        /// <summary>
        /// HasValue is not linked to GetValue or SetValue here; HasValueString answers on its own,
        /// whatever values were set.
        /// </summary>
        bool IModelNode.HasValue(string name)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<string, bool> bound = new FakesDelegates.Func<string, bool>(((IModelNode)this).HasValue);
                observer.Enter(typeof(IModelNode), bound, name);
            }
            FakesDelegates.Func<string, bool> handler = HasValueString;
            if (handler != null)
            {
                return handler(name);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsAutoRefresh, bool>(this, "DevExpress.ExpressApp.Model.IModelNode.HasValue");
        }

        /// <summary>
        /// Remove has no stored state to drop. Calling it only notifies the observer and runs the
        /// hook or the behavior.
        /// </summary>
        void IModelNode.Remove()
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Action bound = new FakesDelegates.Action(((IModelNode)this).Remove);
                observer.Enter(typeof(IModelNode), bound);
            }
            // Inside this explicit implementation the name Remove resolves to the delegate field,
            // not to this method, so there is no recursion.
            FakesDelegates.Action handler = Remove;
            if (handler != null)
            {
                handler();
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelOptionsAutoRefresh>(this, "DevExpress.ExpressApp.Model.IModelNode.Remove");
        }

        /// <summary>
        /// SetValue does not feed GetValue. A value set here reaches only the SetValueOf1StringM0
        /// handler matched on ValueType, or VoidResult.
        /// </summary>
        void IModelNode.SetValue<ValueType>(string name, ValueType value)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Action<string, ValueType> bound = new FakesDelegates.Action<string, ValueType>(((IModelNode)this).SetValue<ValueType>);
                // The observer receives both the name and the value, in call order.
                observer.Enter(typeof(IModelNode), bound, name, value);
            }
            FakesDelegates.Action<string, ValueType> handler;
            if (___setValueOf1StringM0s.TryGetValue<FakesDelegates.Action<string, ValueType>>(out handler))
            {
                handler(name, value);
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelOptionsAutoRefresh>(this, "DevExpress.ExpressApp.Model.IModelNode.SetValue");
        }

        /// <summary>
        /// Registers a GetValue handler for one ValueType by adding it to the map with Concat.
        /// </summary>
        public void GetValueOf1String<ValueType>(FakesDelegates.Func<string, ValueType> stub)
        {
            ___getValueOf1Strings = StubDelegateMap.Concat(___getValueOf1Strings, stub);
        }

        /// <summary>
        /// Same attach, observe, delegate, behavior order as the other read-write properties, using
        /// IndexGet and IndexSetNullableOfInt32.
        /// </summary>
        int? IModelNode.Index
        {
            get
            {
                AttachBackingFieldToIndex();
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<int?> bound = (FakesDelegates.Func<int?>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<int?>), this, typeof(IModelNode), "Index", true, typeof(int?));
                    observer.Enter(typeof(IModelNode), bound);
                }
                FakesDelegates.Func<int?> getter = IndexGet;
                if (getter != null)
                {
                    return getter();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsAutoRefresh, int?>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Index");
            }
            set
            {
                AttachBackingFieldToIndex();
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Action<int?> bound = (FakesDelegates.Action<int?>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<int?>), this, typeof(IModelNode), "Index", false, typeof(int?));
                    observer.Enter(typeof(IModelNode), bound, value);
                }
                FakesDelegates.Action<int?> setter = IndexSetNullableOfInt32;
                if (setter != null)
                {
                    setter(value);
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelOptionsAutoRefresh>(this, "DevExpress.ExpressApp.Model.IModelNode.set_Index");
            }
        }

        /// <summary>
        /// NodeCount is not derived from AddNode or GetNode calls. It returns only NodeCountGet's
        /// result or the behavior's.
        /// </summary>
        int IModelNode.NodeCount
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<int> bound = (FakesDelegates.Func<int>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<int>), this, typeof(IModelNode), "NodeCount", true, typeof(int));
                    observer.Enter(typeof(IModelNode), bound);
                }
                FakesDelegates.Func<int> getter = NodeCountGet;
                if (getter != null)
                {
                    return getter();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsAutoRefresh, int>(this, "DevExpress.ExpressApp.Model.IModelNode.get_NodeCount");
            }
        }

        /// <summary>
        /// Same order again, with NoneCaptionGet and NoneCaptionSetString as the hooks.
        /// </summary>
        string IModelOptionsAutoRefresh.NoneCaption
        {
            get
            {
                AttachBackingFieldToNoneCaption();
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<string> bound = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(IModelOptionsAutoRefresh), "NoneCaption", true, typeof(string));
                    observer.Enter(typeof(IModelOptionsAutoRefresh), bound);
                }
                FakesDelegates.Func<string> getter = NoneCaptionGet;
                if (getter != null)
                {
                    return getter();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsAutoRefresh, string>(this, "Fentania.Model.IModelOptionsAutoRefresh.get_NoneCaption");
            }
            set
            {
                AttachBackingFieldToNoneCaption();
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Action<string> bound = (FakesDelegates.Action<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(IModelOptionsAutoRefresh), "NoneCaption", false, typeof(string));
                    observer.Enter(typeof(IModelOptionsAutoRefresh), bound, value);
                }
                FakesDelegates.Action<string> setter = NoneCaptionSetString;
                if (setter != null)
                {
                    setter(value);
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelOptionsAutoRefresh>(this, "Fentania.Model.IModelOptionsAutoRefresh.set_NoneCaption");
            }
        }

        /// <summary>
        /// Parent is not tracked from AddNode calls on another stub. It comes only from ParentGet
        /// or the behavior.
        /// </summary>
        IModelNode IModelNode.Parent
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<IModelNode> bound = (FakesDelegates.Func<IModelNode>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IModelNode>), this, typeof(IModelNode), "Parent", true, typeof(IModelNode));
                    observer.Enter(typeof(IModelNode), bound);
                }
                FakesDelegates.Func<IModelNode> getter = ParentGet;
                if (getter != null)
                {
                    return getter();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsAutoRefresh, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Parent");
            }
        }

        /// <summary>
        /// Root is not worked out by walking Parent; each is scripted separately.
        /// </summary>
        IModelNode IModelNode.Root
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Func<IModelNode> bound = (FakesDelegates.Func<IModelNode>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IModelNode>), this, typeof(IModelNode), "Root", true, typeof(IModelNode));
                    observer.Enter(typeof(IModelNode), bound);
                }
                FakesDelegates.Func<IModelNode> getter = RootGet;
                if (getter != null)
                {
                    return getter();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelOptionsAutoRefresh, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Root");
            }
        }

        /// <summary>
        /// Registers a SetValue handler for one ValueType; further calls add more entries through
        /// Concat.
        /// </summary>
        public void SetValueOf1StringM0<ValueType>(FakesDelegates.Action<string, ValueType> stub)
        {
            ___setValueOf1StringM0s = StubDelegateMap.Concat(___setValueOf1StringM0s, stub);
        }
    }
}
