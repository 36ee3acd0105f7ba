/*
 * Implements the DevExpress views model node, with its node, list and collection interfaces, as a
 * configurable test double whose answers come from per-instance delegates set up before the code
 * under test runs. Non-generic members read public delegate fields. Generic members read private
 * StubDelegateMap fields, which are filled only through the public registrar methods such as
 * AddNodeOf1 or GetValueOf1String. The four read-write properties first try to attach a shared
 * backing value from InstanceBehavior, so a set followed by a get can round-trip. The obsolete
 * IModelList members go straight to InstanceBehavior without consulting any delegate or the
 * observer.
 */
namespace Fentania.Model.Fakes
{
    using DevExpress.ExpressApp.Model;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using FakesDelegates = Microsoft.QualityTools.Testing.Fakes.FakesDelegates;

    /// <summary>
    /// Stub for IModelViewsFentania. Every member reads its matching public delegate field first;
    /// when that field is null the call goes to InstanceBehavior, which decides whether to return a
    /// default, throw or record. When InstanceObserver is set, each call is reported to it before
    /// the delegate runs, including calls that end up handled by InstanceBehavior.
    /// </summary>
    [StubClass(typeof(IModelViewsFentania)), DebuggerNonUserCode, DebuggerDisplay("Stub of IModelViewsFentania")]
    public class StubIModelViewsFentania : StubBase<IModelViewsFentania>, IModelViewsFentania, IModelViews, IModelNode, IModelList<IModelView>, IList<IModelView>, ICollection<IModelView>, IEnumerable<IModelView>, IEnumerable
    {
        /// <summary>
        /// Each public field is null until a test assigns it, and null sends the matching member to
        /// InstanceBehavior. AddIModelView is read only by ICollection&lt;IModelView&gt;.Add. A
        /// call made through an IModelList&lt;IModelView&gt; reference binds to the obsolete
        /// IModelList.Add instead and never sees this field.
        /// </summary>
        public FakesDelegates.Action<IModelView> AddIModelView;
        /// <summary>
        /// Private maps back the generic interface methods, whose delegate type depends on the type
        /// argument supplied at each call. They change only through the registrar methods, which
        /// store the map returned by StubDelegateMap.Concat back into the field.
        /// </summary>
        private StubDelegateMap ___addNodeOf1Strings;
        private StubDelegateMap ___addNodeOf1s;
        /// <summary>
        /// Serves the read-only IModelNode.Application getter; no setter field exists because that
        /// property has no set accessor here.
        /// </summary>
        public FakesDelegates.Func<IModelApplication> ApplicationGet;
        /// <summary>
        /// This getter and the setter below also serve as the slots that
        /// AttachBackingFieldToCaptionCalculator fills. Assigning either one by hand stops that
        /// attachment from happening.
        /// </summary>
        public FakesDelegates.Func<CaptionCalculator> CaptionCalculatorGet;
        public FakesDelegates.Action<CaptionCalculator> CaptionCalculatorSetCaptionCalculator;
        /// <summary>
        /// Clear is read only by ICollection&lt;IModelView&gt;.Clear, and ClearNodes only by
        /// IModelList&lt;IModelView&gt;.ClearNodes. The obsolete IModelList.Clear reads neither, so
        /// assigning one does not configure the others.
        /// </summary>
        public FakesDelegates.Action Clear;
        public FakesDelegates.Action ClearNodes;
        /// <summary>
        /// Receives the property name passed to IModelNode.ClearValue, unchanged.
        /// </summary>
        public FakesDelegates.Action<string> ClearValueString;
        public FakesDelegates.Func<IModelView, bool> ContainsIModelView;
        public FakesDelegates.Action<IModelView[], int> CopyToIModelViewArrayInt32;
        /// <summary>
        /// CountGet answers ICollection&lt;IModelView&gt;.Count only. IModelNode.NodeCount has its
        /// own NodeCountGet, so a test that sets one count leaves the other going to
        /// InstanceBehavior.
        /// </summary>
        public FakesDelegates.Func<int> CountGet;
        public FakesDelegates.Func<string> DefaultHelpPageGet;
        public FakesDelegates.Action<string> DefaultHelpPageSetString;
        public FakesDelegates.Func<Type> DefaultListEditorGet;
        public FakesDelegates.Action<Type> DefaultListEditorSetType;
        /// <summary>
        /// These two maps serve GetDefaultDetailView&lt;T&gt; and GetDefaultListView&lt;T&gt;. The
        /// delegates they hold take no arguments and return a fixed view interface type.
        /// </summary>
        private StubDelegateMap ___getDefaultDetailViewOf1s;
        private StubDelegateMap ___getDefaultListViewOf1s;
        /// <summary>
        /// GetEnumerator serves the generic IEnumerable&lt;IModelView&gt;.GetEnumerator and
        /// GetEnumerator01 the non-generic IEnumerable one. Neither falls back to the other, so a
        /// test must set the one that matches how the code under test enumerates.
        /// </summary>
        public FakesDelegates.Func<IEnumerator<IModelView>> GetEnumerator;
        public FakesDelegates.Func<IEnumerator> GetEnumerator01;
        private StubDelegateMap ___getNodesOf1s;
        /// <summary>
        /// GetNodeInt32 serves IModelNode.GetNode(int), while the int indexer of
        /// IList&lt;IModelView&gt; reads ItemGetInt32. They are independent even though both look
        /// things up by position.
        /// </summary>
        public FakesDelegates.Func<int, IModelNode> GetNodeInt32;
        public FakesDelegates.Func<string, IModelNode> GetNodeString;
        private StubDelegateMap ___getValueOf1Strings;
        public FakesDelegates.Func<string, bool> HasValueString;
        /// <summary>
        /// Holds int? because IModelNode.Index is nullable; a delegate returning null yields a null
        /// Index.
        /// </summary>
        public FakesDelegates.Func<int?> IndexGet;
        public FakesDelegates.Func<IModelView, int> IndexOfIModelView;
        public FakesDelegates.Action<int?> IndexSetNullableOfInt32;
        public FakesDelegates.Action<int, IModelView> InsertInt32IModelView;
        public FakesDelegates.Func<bool> IsReadOnlyGet;
        /// <summary>
        /// The getter and setter of the IList&lt;IModelView&gt; int indexer are separate fields
        /// with no backing-value attachment. A value written through the setter is not returned by
        /// the getter unless the test's own delegates share state.
        /// </summary>
        public FakesDelegates.Func<int, IModelView> ItemGetInt32;
        /// <summary>
        /// Serves the get-only IModelList&lt;IModelView&gt; string indexer and receives the id
        /// exactly as the caller passed it.
        /// </summary>
        public FakesDelegates.Func<string, IModelView> ItemGetString;
        public FakesDelegates.Action<int, IModelView> ItemSetInt32IModelView;
        public FakesDelegates.Func<IEnumerable<Type>> ListEditorsTypeGet;
        public FakesDelegates.Func<int> NodeCountGet;
        public FakesDelegates.Func<IModelNode> ParentGet;
        /// <summary>
        /// Remove is the parameterless IModelNode.Remove. Removing an item through
        /// ICollection&lt;IModelView&gt;.Remove reads RemoveIModelView instead.
        /// </summary>
        public FakesDelegates.Action Remove;
        public FakesDelegates.Action<int> RemoveAtInt32;
        public FakesDelegates.Func<IModelView, bool> RemoveIModelView;
        public FakesDelegates.Func<IModelNode> RootGet;
        /// <summary>
        /// Backs the generic IModelNode.SetValue&lt;ValueType&gt;; entries are added through
        /// SetValueOf1StringM0.
        /// </summary>
        private StubDelegateMap ___setValueOf1StringM0s;

        /// <summary>
        /// Registers the body for the parameterless AddNode&lt;NodeType&gt;. The delegate's type
        /// Func&lt;NodeType&gt; is what a later call looks up. For example,
        /// AddNodeOf1&lt;IModelListView&gt;(f) serves a call AddNode&lt;IModelListView&gt;(), which
        /// asks the map for a Func&lt;IModelListView&gt;.
        /// </summary>
        public void AddNodeOf1<NodeType>(FakesDelegates.Func<NodeType> stub)
        {
            this.___addNodeOf1s =
                StubDelegateMap.Concat(this.___addNodeOf1s, stub);
        }

        /// <summary>
        /// Registers the body for AddNode&lt;NodeType&gt;(string id). The stored Func&lt;string,
        /// NodeType&gt; is handed the caller's id when it is invoked.
        /// </summary>
        public void AddNodeOf1String<NodeType>(FakesDelegates.Func<string, NodeType> stub)
        {
            this.___addNodeOf1Strings =
                StubDelegateMap.Concat(this.___addNodeOf1Strings, stub);
        }

        /// <summary>
        /// The getter reports to the observer, then returns ApplicationGet's result or the
        /// InstanceBehavior result. That shape repeats for every delegate-backed read-only property
        /// below.
        /// </summary>
        IModelApplication IModelNode.Application
        {
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // BindProperty gives the observer a delegate for the Application getter of
                    // IModelNode; the true argument selects the getter. Only the observer receives
                    // this delegate, and nothing in this getter calls it.
                    FakesDelegates.Func<IModelApplication> fakesDelegate = (FakesDelegates.Func<IModelApplication>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IModelApplication>), this, typeof(IModelNode), "Application", true, typeof(IModelApplication));
                    instanceObserver.Enter(typeof(IModelNode), fakesDelegate);
                }
                FakesDelegates.Func<IModelApplication> func = this.ApplicationGet;
                if (func != null)
                {
                    return func();
                }
                // The string passes the interface-qualified accessor name to InstanceBehavior. A
                // behavior that returns defaults, throws or records can use it to tell which
                // member fell through.
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, IModelApplication>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Application");
            }
        }

        /// <summary>
        /// Turns a value that InstanceBehavior can supply into a shared getter/setter pair. After
        /// attachment, a set stores into the StubValueHolder and a later get reads it back, so
        /// setting CaptionCalculator to c and then reading it returns c.
        /// </summary>
        public void AttachBackingFieldToCaptionCalculator()
        {
            IStubBehavior instanceBehavior = ((IStub)this).InstanceBehavior;
            CaptionCalculator backing;
            // Attachment happens only while both delegates are still null and the behavior reports
            // a value. Once it succeeds both fields are non-null, so the calls made on every later
            // access do nothing.
            if (((this.CaptionCalculatorSetCaptionCalculator == null) && (this.CaptionCalculatorGet == null)) && instanceBehavior.TryGetValue<CaptionCalculator>(this, out backing))
            {
                // The getter and setter come from the same holder, and that shared instance is
                // what lets the two accessors see each other's writes.
                StubValueHolder<CaptionCalculator> holder = new StubValueHolder<CaptionCalculator>(backing);
                this.CaptionCalculatorGet = holder.GetGetter();
                this.CaptionCalculatorSetCaptionCalculator = holder.GetSetter();
            }
        }

        /// <summary>
        /// Works like the CaptionCalculator attachment, with a string value for DefaultHelpPage.
        /// </summary>
        public void AttachBackingFieldToDefaultHelpPage()
        {
            IStubBehavior instanceBehavior = ((IStub)this).InstanceBehavior;
            string backing;
            if (((this.DefaultHelpPageSetString == null) && (this.DefaultHelpPageGet == null)) && instanceBehavior.TryGetValue<string>(this, out backing))
            {
                StubValueHolder<string> holder = new StubValueHolder<string>(backing);
                this.DefaultHelpPageGet = holder.GetGetter();
                this.DefaultHelpPageSetString = holder.GetSetter();
            }
        }

        /// <summary>
        /// Works like the CaptionCalculator attachment, with a System.Type value for
        /// DefaultListEditor.
        /// </summary>
        public void AttachBackingFieldToDefaultListEditor()
        {
            IStubBehavior instanceBehavior = ((IStub)this).InstanceBehavior;
            System.Type backing;
            if (((this.DefaultListEditorSetType == null) && (this.DefaultListEditorGet == null)) && instanceBehavior.TryGetValue<System.Type>(this, out backing))
            {
                StubValueHolder<System.Type> holder = new StubValueHolder<System.Type>(backing);
                this.DefaultListEditorGet = holder.GetGetter();
                this.DefaultListEditorSetType = holder.GetSetter();
            }
        }

        /// <summary>
        /// Works like the CaptionCalculator attachment for the nullable Index. The holder is built
        /// from whatever int? the behavior returns, null included.
        /// </summary>
        public void AttachBackingFieldToIndex()
        {
            IStubBehavior instanceBehavior = ((IStub)this).InstanceBehavior;
            int? backing;
            if (((this.IndexSetNullableOfInt32 == null) && (this.IndexGet == null)) && instanceBehavior.TryGetValue<int?>(this, out backing))
            {
                StubValueHolder<int?> holder = new StubValueHolder<int?>(backing);
                this.IndexGet = holder.GetGetter();
                this.IndexSetNullableOfInt32 = holder.GetSetter();
            }
        }

        /// <summary>
        /// The getter and setter each attach the backing value first, then report to the observer,
        /// then dispatch. Attaching first lets even the first access use the holder rather than
        /// InstanceBehavior.
        /// </summary>
        CaptionCalculator IModelViewsFentania.CaptionCalculator
        {
            get
            {
                // Must run before CaptionCalculatorGet is read. Otherwise the field read below
                // would still be null on the first access and the call would go to
                // InstanceBehavior even though a holder could have been attached.
                this.AttachBackingFieldToCaptionCalculator();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Func<CaptionCalculator> fakesDelegate = (FakesDelegates.Func<CaptionCalculator>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<CaptionCalculator>), this, typeof(IModelViewsFentania), "CaptionCalculator", true, typeof(CaptionCalculator));
                    instanceObserver.Enter(typeof(IModelViewsFentania), fakesDelegate);
                }
                FakesDelegates.Func<CaptionCalculator> func = this.CaptionCalculatorGet;
                if (func != null)
                {
                    return func();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, CaptionCalculator>(this, "Fentania.Model.IModelViewsFentania.get_CaptionCalculator");
            }
            // The setter follows the same order as the getter. When no setter delegate exists it
            // reports a void result to InstanceBehavior and discards the value.
            set
            {
                this.AttachBackingFieldToCaptionCalculator();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Action<CaptionCalculator> fakesDelegate = (FakesDelegates.Action<CaptionCalculator>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<CaptionCalculator>), this, typeof(IModelViewsFentania), "CaptionCalculator", false, typeof(CaptionCalculator));
                    // Setters pass the incoming value to Enter after the delegate, so the observer
                    // sees the assigned value as well as which accessor ran.
                    instanceObserver.Enter(typeof(IModelViewsFentania), fakesDelegate, value);
                }
                FakesDelegates.Action<CaptionCalculator> action = this.CaptionCalculatorSetCaptionCalculator;
                if (action != null)
                {
                    action(value);
                }
                else
                {
                    ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsFentania>(this, "Fentania.Model.IModelViewsFentania.set_CaptionCalculator");
                }
            }
        }

        /// <summary>
        /// Read-only collection count for ICollection&lt;IModelView&gt;. No backing-value
        /// attachment exists, so it returns only what CountGet or InstanceBehavior produces, and
        /// Add or Remove calls never change it.
        /// </summary>
        int ICollection<IModelView>.Count
        {
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Func<int> fakesDelegate = (FakesDelegates.Func<int>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<int>), this, typeof(ICollection<IModelView>), "Count", true, typeof(int));
                    instanceObserver.Enter(typeof(ICollection<IModelView>), fakesDelegate);
                }
                FakesDelegates.Func<int> func = this.CountGet;
                if (func != null)
                {
                    return func();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, int>(this, "System.Collections.Generic.ICollection`1<DevExpress.ExpressApp.Model.IModelView>.get_Count");
            }
        }

        /// <summary>
        /// Same attach-then-observe-then-dispatch pattern as CaptionCalculator, for a string
        /// property of IModelViewsFentania.
        /// </summary>
        string IModelViewsFentania.DefaultHelpPage
        {
            get
            {
                this.AttachBackingFieldToDefaultHelpPage();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Func<string> fakesDelegate = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(IModelViewsFentania), "DefaultHelpPage", true, typeof(string));
                    instanceObserver.Enter(typeof(IModelViewsFentania), fakesDelegate);
                }
                FakesDelegates.Func<string> func = this.DefaultHelpPageGet;
                if (func != null)
                {
                    return func();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, string>(this, "Fentania.Model.IModelViewsFentania.get_DefaultHelpPage");
            }
            set
            {
                this.AttachBackingFieldToDefaultHelpPage();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Action<string> fakesDelegate = (FakesDelegates.Action<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(IModelViewsFentania), "DefaultHelpPage", false, typeof(string));
                    instanceObserver.Enter(typeof(IModelViewsFentania), fakesDelegate, value);
                }
                FakesDelegates.Action<string> action = this.DefaultHelpPageSetString;
                if (action != null)
                {
                    action(value);
                }
                else
                {
                    ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsFentania>(this, "Fentania.Model.IModelViewsFentania.set_DefaultHelpPage");
                }
            }
        }

        /// <summary>
        /// Same pattern for the DefaultListEditor Type property of IModelViews; the observer is
        /// told the declaring interface is IModelViews.
        /// </summary>
        System.Type IModelViews.DefaultListEditor
        {
            get
            {
                this.AttachBackingFieldToDefaultListEditor();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Func<System.Type> fakesDelegate = (FakesDelegates.Func<System.Type>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<System.Type>), this, typeof(IModelViews), "DefaultListEditor", true, typeof(System.Type));
                    instanceObserver.Enter(typeof(IModelViews), fakesDelegate);
                }
                FakesDelegates.Func<System.Type> func = this.DefaultListEditorGet;
                if (func != null)
                {
                    return func();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, System.Type>(this, "DevExpress.ExpressApp.Model.IModelViews.get_DefaultListEditor");
            }
            set
            {
                this.AttachBackingFieldToDefaultListEditor();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Action<System.Type> fakesDelegate = (FakesDelegates.Action<System.Type>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<System.Type>), this, typeof(IModelViews), "DefaultListEditor", false, typeof(System.Type));
                    instanceObserver.Enter(typeof(IModelViews), fakesDelegate, value);
                }
                FakesDelegates.Action<System.Type> action = this.DefaultListEditorSetType;
                if (action != null)
                {
                    action(value);
                }
                else
                {
                    ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsFentania>(this, "DevExpress.ExpressApp.Model.IModelViews.set_DefaultListEditor");
                }
            }
        }

        /// <summary>
        /// The obsolete IModelList Add, Clear, Insert, Remove and RemoveAt go directly to
        /// InstanceBehavior. They report nothing to the observer and ignore the delegate fields of
        /// the same-named ICollection and IList members.
        /// </summary>
        [Obsolete]
        void IModelList<IModelView>.Add(IModelView item)
        {
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsFentania>(this, "DevExpress.ExpressApp.Model.IModelList`1<DevExpress.ExpressApp.Model.IModelView>.Add");
        }

        /// <summary>
        /// Reached only when Clear is called through an IModelList&lt;IModelView&gt; reference; the
        /// Clear field is not read here.
        /// </summary>
        [Obsolete]
        void IModelList<IModelView>.Clear()
        {
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsFentania>(this, "DevExpress.ExpressApp.Model.IModelList`1<DevExpress.ExpressApp.Model.IModelView>.Clear");
        }

        /// <summary>
        /// Dispatches to the ClearNodes field. When it is null, the call becomes a void result
        /// reported to InstanceBehavior.
        /// </summary>
        void IModelList<IModelView>.ClearNodes()
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                // The observer receives a delegate bound to this stub's own explicit ClearNodes.
                // Building the delegate does not invoke it; it only identifies the member being
                // entered.
                FakesDelegates.Action fakesDelegate = new FakesDelegates.Action(((IModelList<IModelView>)this).ClearNodes);
                instanceObserver.Enter(typeof(IModelList<IModelView>), fakesDelegate);
            }
            FakesDelegates.Action action = this.ClearNodes;
            if (action != null)
            {
                action();
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsFentania>(this, "DevExpress.ExpressApp.Model.IModelList`1<DevExpress.ExpressApp.Model.IModelView>.ClearNodes");
            }
        }

        /// <summary>
        /// Looks up a delegate for the exact closed type
        /// Func&lt;IEnumerable&lt;SpecificNodeType&gt;&gt;. Registrations made with GetNodesOf1 for
        /// a different SpecificNodeType have a different delegate type, and such a call goes to
        /// InstanceBehavior.
        /// </summary>
        IEnumerable<SpecificNodeType> IModelList<IModelView>.GetNodes<SpecificNodeType>()
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<IEnumerable<SpecificNodeType>> fakesDelegate = new FakesDelegates.Func<IEnumerable<SpecificNodeType>>(((IModelList<IModelView>)this).GetNodes<SpecificNodeType>);
                instanceObserver.Enter(typeof(IModelList<IModelView>), fakesDelegate);
            }
            FakesDelegates.Func<IEnumerable<SpecificNodeType>> func;
            // TryGetValue is keyed by the requested delegate type, so one map can hold a separate
            // body for each type argument.
            if (this.___getNodesOf1s.TryGetValue<FakesDelegates.Func<IEnumerable<SpecificNodeType>>>(out func))
            {
                return func();
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, IEnumerable<SpecificNodeType>>(this, "DevExpress.ExpressApp.Model.IModelList`1<DevExpress.ExpressApp.Model.IModelView>.GetNodes");
        }

        /// <summary>
        /// Reached only through an IModelList&lt;IModelView&gt; reference; InsertInt32IModelView is
        /// not consulted.
        /// </summary>
        [Obsolete]
        void IModelList<IModelView>.Insert(int index, IModelView item)
        {
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsFentania>(this, "DevExpress.ExpressApp.Model.IModelList`1<DevExpress.ExpressApp.Model.IModelView>.Insert");
        }

        /// <summary>
        /// Returns whatever bool InstanceBehavior produces; RemoveIModelView is not consulted on
        /// this path.
        /// </summary>
        [Obsolete]
        bool IModelList<IModelView>.Remove(IModelView item)
        {
            return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, bool>(this, "DevExpress.ExpressApp.Model.IModelList`1<DevExpress.ExpressApp.Model.IModelView>.Remove");
        }

        /// <summary>
        /// Reached only through an IModelList&lt;IModelView&gt; reference; RemoveAtInt32 is not
        /// consulted.
        /// </summary>
        [Obsolete]
        void IModelList<IModelView>.RemoveAt(int index)
        {
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsFentania>(this, "DevExpress.ExpressApp.Model.IModelList`1<DevExpress.ExpressApp.Model.IModelView>.RemoveAt");
        }

        /// <summary>
        /// Generic node creation with no id, served from the map filled by AddNodeOf1.
        /// </summary>
        NodeType IModelNode.AddNode<NodeType>()
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<NodeType> fakesDelegate = new FakesDelegates.Func<NodeType>(((IModelNode)this).AddNode<NodeType>);
                instanceObserver.Enter(typeof(IModelNode), fakesDelegate);
            }
            FakesDelegates.Func<NodeType> func;
            // With AddNodeOf1<IModelListView>(f) registered, AddNode<IModelListView>() finds f and
            // returns its result. If the map has no Func<NodeType> for the requested NodeType, the
            // call falls through to InstanceBehavior.
            if (this.___addNodeOf1s.TryGetValue<FakesDelegates.Func<NodeType>>(out func))
            {
                return func();
            }
            // Both AddNode overloads pass the same member name, so InstanceBehavior cannot tell
            // them apart by the name alone.
            return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }

        /// <summary>
        /// The id overload reports the id to the observer, then passes it to the Func&lt;string,
        /// NodeType&gt; found for this NodeType.
        /// </summary>
        NodeType IModelNode.AddNode<NodeType>(string id)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<string, NodeType> fakesDelegate = new FakesDelegates.Func<string, NodeType>(((IModelNode)this).AddNode<NodeType>);
                instanceObserver.Enter(typeof(IModelNode), fakesDelegate, id);
            }
            FakesDelegates.Func<string, NodeType> func;
            if (this.___addNodeOf1Strings.TryGetValue<FakesDelegates.Func<string, NodeType>>(out func))
            {
                return func(id);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }

        /// <summary>
        /// Forwards the name to ClearValueString after the observer has seen it.
        /// </summary>
        void IModelNode.ClearValue(string name)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Action<string> fakesDelegate = new FakesDelegates.Action<string>(((IModelNode)this).ClearValue);
                instanceObserver.Enter(typeof(IModelNode), fakesDelegate, name);
            }
            FakesDelegates.Action<string> action = this.ClearValueString;
            if (action != null)
            {
                action(name);
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.ClearValue");
            }
        }

        /// <summary>
        /// The string and int GetNode overloads read different fields, GetNodeString and
        /// GetNodeInt32. Both report the same member name to InstanceBehavior.
        /// </summary>
        IModelNode IModelNode.GetNode(string id)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<string, IModelNode> fakesDelegate = new FakesDelegates.Func<string, IModelNode>(((IModelNode)this).GetNode);
                instanceObserver.Enter(typeof(IModelNode), fakesDelegate, id);
            }
            FakesDelegates.Func<string, IModelNode> func = this.GetNodeString;
            if (func != null)
            {
                return func(id);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }

        /// <summary>
        /// Positional lookup. The index goes to GetNodeInt32 unchanged, with no range check here.
        /// </summary>
        IModelNode IModelNode.GetNode(int index)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<int, IModelNode> fakesDelegate = new FakesDelegates.Func<int, IModelNode>(((IModelNode)this).GetNode);
                instanceObserver.Enter(typeof(IModelNode), fakesDelegate, index);
            }
            FakesDelegates.Func<int, IModelNode> func = this.GetNodeInt32;
            if (func != null)
            {
                return func(index);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }

        /// <summary>
        /// Typed value read, served from the map filled by GetValueOf1String. Reading a string
        /// value and an int value need two registrations, because Func&lt;string, string&gt; and
        /// Func&lt;string, int&gt; are different delegate types.
        /// </summary>
        ValueType IModelNode.GetValue<ValueType>(string name)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<string, ValueType> fakesDelegate = new FakesDelegates.Func<string, ValueType>(((IModelNode)this).GetValue<ValueType>);
                instanceObserver.Enter(typeof(IModelNode), fakesDelegate, name);
            }
            FakesDelegates.Func<string, ValueType> func;
            // The name argument reaches the registered delegate unchanged; the type argument only
            // selects which delegate is used.
            if (this.___getValueOf1Strings.TryGetValue<FakesDelegates.Func<string, ValueType>>(out func))
            {
                return func(name);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, ValueType>(this, "DevExpress.ExpressApp.Model.IModelNode.GetValue");
        }

        /// <summary>
        /// Value-presence check. The name goes to HasValueString, and the observer sees it first.
        /// </summary>
        bool IModelNode.HasValue(string name)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<string, bool> fakesDelegate = new FakesDelegates.Func<string, bool>(((IModelNode)this).HasValue);
                instanceObserver.Enter(typeof(IModelNode), fakesDelegate, name);
            }
            FakesDelegates.Func<string, bool> func = this.HasValueString;
            if (func != null)
            {
                return func(name);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, bool>(this, "DevExpress.ExpressApp.Model.IModelNode.HasValue");
        }

        /// <summary>
        /// Node removal without arguments, backed by the Remove field.
        /// </summary>
        void IModelNode.Remove()
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Action fakesDelegate = new FakesDelegates.Action(((IModelNode)this).Remove);
                instanceObserver.Enter(typeof(IModelNode), fakesDelegate);
            }
            // Because every interface member here is implemented explicitly, this.Remove names the
            // delegate field and not the method, and the same holds for this.Clear and
            // this.GetEnumerator elsewhere.
            FakesDelegates.Action action = this.Remove;
            if (action != null)
            {
                action();
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.Remove");
            }
        }

        /// <summary>
        /// Typed value write, served from the map filled by SetValueOf1StringM0. A
        /// SetValue&lt;int&gt; call only reaches a registered Action&lt;string, int&gt;.
        /// </summary>
        void IModelNode.SetValue<ValueType>(string name, ValueType value)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Action<string, ValueType> fakesDelegate = new FakesDelegates.Action<string, ValueType>(((IModelNode)this).SetValue<ValueType>);
                // Both the name and the value go to the observer in parameter order before any
                // delegate runs.
                instanceObserver.Enter(typeof(IModelNode), fakesDelegate, name, value);
            }
            FakesDelegates.Action<string, ValueType> action;
            // When no Action<string, ValueType> is registered for this ValueType, the write
            // becomes a void result reported to InstanceBehavior and the value is not kept.
            if (this.___setValueOf1StringM0s.TryGetValue<FakesDelegates.Action<string, ValueType>>(out action))
            {
                action(name, value);
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.SetValue");
            }
        }

        /// <summary>
        /// Looks up Func&lt;IModelDetailView&gt;. The type argument T is not part of that delegate
        /// type, and it is not passed to Concat or to TryGetValue.
        /// </summary>
        IModelDetailView IModelViews.GetDefaultDetailView<T>()
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<IModelDetailView> fakesDelegate = new FakesDelegates.Func<IModelDetailView>(((IModelViews)this).GetDefaultDetailView<T>);
                instanceObserver.Enter(typeof(IModelViews), fakesDelegate);
            }
            FakesDelegates.Func<IModelDetailView> func;
            if (this.___getDefaultDetailViewOf1s.TryGetValue<FakesDelegates.Func<IModelDetailView>>(out func))
            {
                return func();
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, IModelDetailView>(this, "DevExpress.ExpressApp.Model.IModelViews.GetDefaultDetailView");
        }

        /// <summary>
        /// Looks up Func&lt;IModelListView&gt;. As with the detail view, T is not part of the
        /// lookup key.
        /// </summary>
        IModelListView IModelViews.GetDefaultListView<T>()
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<IModelListView> fakesDelegate = new FakesDelegates.Func<IModelListView>(((IModelViews)this).GetDefaultListView<T>);
                instanceObserver.Enter(typeof(IModelViews), fakesDelegate);
            }
            FakesDelegates.Func<IModelListView> func;
            if (this.___getDefaultListViewOf1s.TryGetValue<FakesDelegates.Func<IModelListView>>(out func))
            {
                return func();
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, IModelListView>(this, "DevExpress.ExpressApp.Model.IModelViews.GetDefaultListView");
        }

        /// <summary>
        /// Registers a default detail-view body. The type argument T is only used in the method
        /// signature and is not stored with the delegate.
        /// </summary>
        public void GetDefaultDetailViewOf1<T>(FakesDelegates.Func<IModelDetailView> stub)
        {
            this.___getDefaultDetailViewOf1s =
                StubDelegateMap.Concat(this.___getDefaultDetailViewOf1s, stub);
        }

        /// <summary>
        /// Registers a default list-view body. T is likewise not stored with the delegate.
        /// </summary>
        public void GetDefaultListViewOf1<T>(FakesDelegates.Func<IModelListView> stub)
        {
            this.___getDefaultListViewOf1s =
                StubDelegateMap.Concat(this.___getDefaultListViewOf1s, stub);
        }

        /// <summary>
        /// The only registrar with a constraint: SpecificNodeType must be an IModelView, so nodes
        /// of any other type cannot be registered through this method.
        /// </summary>
        public void GetNodesOf1<SpecificNodeType>(FakesDelegates.Func<IEnumerable<SpecificNodeType>> stub) where SpecificNodeType: IModelView
        {
            this.___getNodesOf1s =
                StubDelegateMap.Concat(this.___getNodesOf1s, stub);
        }

        /// <summary>
        /// Registers one Func&lt;string, ValueType&gt; per value type for
        /// GetValue&lt;ValueType&gt;.
        /// </summary>
        public void GetValueOf1String<ValueType>(FakesDelegates.Func<string, ValueType> stub)
        {
            this.___getValueOf1Strings =
                StubDelegateMap.Concat(this.___getValueOf1Strings, stub);
        }

        /// <summary>
        /// Nullable position of the node, using the same attach-then-observe-then-dispatch pattern
        /// as the other read-write properties.
        /// </summary>
        int? IModelNode.Index
        {
            get
            {
                this.AttachBackingFieldToIndex();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Func<int?> fakesDelegate = (FakesDelegates.Func<int?>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<int?>), this, typeof(IModelNode), "Index", true, typeof(int?));
                    instanceObserver.Enter(typeof(IModelNode), fakesDelegate);
                }
                FakesDelegates.Func<int?> func = this.IndexGet;
                if (func != null)
                {
                    return func();
                }
                // Nullable<int> is the same type as int?, so InstanceBehavior is asked for a
                // nullable result; a default-returning behavior would give null.
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, Nullable<int>>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Index");
            }
            set
            {
                this.AttachBackingFieldToIndex();
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Action<int?> fakesDelegate = (FakesDelegates.Action<int?>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<int?>), this, typeof(IModelNode), "Index", false, typeof(int?));
                    instanceObserver.Enter(typeof(IModelNode), fakesDelegate, value);
                }
                FakesDelegates.Action<int?> action = this.IndexSetNullableOfInt32;
                if (action != null)
                {
                    action(value);
                }
                else
                {
                    ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.set_Index");
                }
            }
        }

        /// <summary>
        /// Read-only flag for ICollection&lt;IModelView&gt;. Nothing in this class consults it, so
        /// Add, Insert and the indexer setter dispatch the same way whatever it returns.
        /// </summary>
        bool ICollection<IModelView>.IsReadOnly
        {
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Func<bool> fakesDelegate = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(ICollection<IModelView>), "IsReadOnly", true, typeof(bool));
                    instanceObserver.Enter(typeof(ICollection<IModelView>), fakesDelegate);
                }
                FakesDelegates.Func<bool> func = this.IsReadOnlyGet;
                if (func != null)
                {
                    return func();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, bool>(this, "System.Collections.Generic.ICollection`1<DevExpress.ExpressApp.Model.IModelView>.get_IsReadOnly");
            }
        }

        /// <summary>
        /// Get-only string indexer from IModelList&lt;IModelView&gt;, backed by ItemGetString.
        /// </summary>
        IModelView IModelList<IModelView>.this[string id]
        {
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // BindIndexer receives the delegate type, the interface, the indexer name
                    // Item, true for the getter, and then the element and parameter types. Only
                    // the string parameter type distinguishes it from the int indexer below.
                    FakesDelegates.Func<string, IModelView> fakesDelegate = (FakesDelegates.Func<string, IModelView>)StubRuntime.BindIndexer(typeof(FakesDelegates.Func<string, IModelView>), this, typeof(IModelList<IModelView>), "Item", true, typeof(IModelView), typeof(string));
                    instanceObserver.Enter(typeof(IModelList<IModelView>), fakesDelegate, id);
                }
                FakesDelegates.Func<string, IModelView> func = this.ItemGetString;
                if (func != null)
                {
                    return func(id);
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, IModelView>(this, "DevExpress.ExpressApp.Model.IModelList`1<DevExpress.ExpressApp.Model.IModelView>.get_Item");
            }
        }

        /// <summary>
        /// Read-write int indexer from IList&lt;IModelView&gt;, with independent getter and setter
        /// fields and no backing-value attachment.
        /// </summary>
        IModelView IList<IModelView>.this[int index]
        {
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Func<int, IModelView> fakesDelegate = (FakesDelegates.Func<int, IModelView>)StubRuntime.BindIndexer(typeof(FakesDelegates.Func<int, IModelView>), this, typeof(IList<IModelView>), "Item", true, typeof(IModelView), typeof(int));
                    instanceObserver.Enter(typeof(IList<IModelView>), fakesDelegate, index);
                }
                FakesDelegates.Func<int, IModelView> func = this.ItemGetInt32;
                if (func != null)
                {
                    return func(index);
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, IModelView>(this, "System.Collections.Generic.IList`1<DevExpress.ExpressApp.Model.IModelView>.get_Item");
            }
            set
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Action<int, IModelView> fakesDelegate = (FakesDelegates.Action<int, IModelView>)StubRuntime.BindIndexer(typeof(FakesDelegates.Action<int, IModelView>), this, typeof(IList<IModelView>), "Item", false, typeof(IModelView), typeof(int));
                    // The observer receives the index and then the value, matching the order of
                    // the delegate's parameters.
                    instanceObserver.Enter(typeof(IList<IModelView>), fakesDelegate, index, value);
                }
                FakesDelegates.Action<int, IModelView> action = this.ItemSetInt32IModelView;
                if (action != null)
                {
                    action(index, value);
                }
                else
                {
                    ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsFentania>(this, "System.Collections.Generic.IList`1<DevExpress.ExpressApp.Model.IModelView>.set_Item");
                }
            }
        }

        /// <summary>
        /// Read-only list of editor types from IModelViews. A null IEnumerable can be returned if
        /// the delegate or behavior yields one.
        /// </summary>
        IEnumerable<Type> IModelViews.ListEditorsType
        {
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Func<IEnumerable<Type>> fakesDelegate = (FakesDelegates.Func<IEnumerable<Type>>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IEnumerable<Type>>), this, typeof(IModelViews), "ListEditorsType", true, typeof(IEnumerable<Type>));
                    instanceObserver.Enter(typeof(IModelViews), fakesDelegate);
                }
                FakesDelegates.Func<IEnumerable<Type>> func = this.ListEditorsTypeGet;
                if (func != null)
                {
                    return func();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, IEnumerable<Type>>(this, "DevExpress.ExpressApp.Model.IModelViews.get_ListEditorsType");
            }
        }

        /// <summary>
        /// Child-node count from IModelNode, separate from ICollection&lt;IModelView&gt;.Count.
        /// </summary>
        int IModelNode.NodeCount
        {
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Func<int> fakesDelegate = (FakesDelegates.Func<int>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<int>), this, typeof(IModelNode), "NodeCount", true, typeof(int));
                    instanceObserver.Enter(typeof(IModelNode), fakesDelegate);
                }
                FakesDelegates.Func<int> func = this.NodeCountGet;
                if (func != null)
                {
                    return func();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, int>(this, "DevExpress.ExpressApp.Model.IModelNode.get_NodeCount");
            }
        }

        /// <summary>
        /// Parent node getter from IModelNode; no setter exists here.
        /// </summary>
        IModelNode IModelNode.Parent
        {
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Func<IModelNode> fakesDelegate = (FakesDelegates.Func<IModelNode>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IModelNode>), this, typeof(IModelNode), "Parent", true, typeof(IModelNode));
                    instanceObserver.Enter(typeof(IModelNode), fakesDelegate);
                }
                FakesDelegates.Func<IModelNode> func = this.ParentGet;
                if (func != null)
                {
                    return func();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Parent");
            }
        }

        /// <summary>
        /// Root node getter, independent of Parent. Nothing links the two, so a test that needs
        /// them consistent must set both delegates.
        /// </summary>
        IModelNode IModelNode.Root
        {
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Func<IModelNode> fakesDelegate = (FakesDelegates.Func<IModelNode>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IModelNode>), this, typeof(IModelNode), "Root", true, typeof(IModelNode));
                    instanceObserver.Enter(typeof(IModelNode), fakesDelegate);
                }
                FakesDelegates.Func<IModelNode> func = this.RootGet;
                if (func != null)
                {
                    return func();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Root");
            }
        }

        /// <summary>
        /// Registers one Action&lt;string, ValueType&gt; per value type for
        /// SetValue&lt;ValueType&gt;.
        /// </summary>
        public void SetValueOf1StringM0<ValueType>(FakesDelegates.Action<string, ValueType> stub)
        {
            this.___setValueOf1StringM0s =
                StubDelegateMap.Concat(this.___setValueOf1StringM0s, stub);
        }

        /// <summary>
        /// Adds through an ICollection&lt;IModelView&gt; reference reach AddIModelView; with no
        /// delegate the item is reported as a void result and not stored.
        /// </summary>
        void ICollection<IModelView>.Add(IModelView item)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Action<IModelView> fakesDelegate = new FakesDelegates.Action<IModelView>(((ICollection<IModelView>)this).Add);
                instanceObserver.Enter(typeof(ICollection<IModelView>), fakesDelegate, item);
            }
            FakesDelegates.Action<IModelView> action = this.AddIModelView;
            if (action != null)
            {
                action(item);
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsFentania>(this, "System.Collections.Generic.ICollection`1<DevExpress.ExpressApp.Model.IModelView>.Add");
            }
        }

        /// <summary>
        /// Empties through an ICollection&lt;IModelView&gt; reference reach the Clear field, unlike
        /// the obsolete IModelList.Clear above.
        /// </summary>
        void ICollection<IModelView>.Clear()
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Action fakesDelegate = new FakesDelegates.Action(((ICollection<IModelView>)this).Clear);
                instanceObserver.Enter(typeof(ICollection<IModelView>), fakesDelegate);
            }
            FakesDelegates.Action action = this.Clear;
            if (action != null)
            {
                action();
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsFentania>(this, "System.Collections.Generic.ICollection`1<DevExpress.ExpressApp.Model.IModelView>.Clear");
            }
        }

        /// <summary>
        /// Membership test backed by ContainsIModelView. It does not look at anything added
        /// earlier, because nothing here stores items.
        /// </summary>
        bool ICollection<IModelView>.Contains(IModelView item)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<IModelView, bool> fakesDelegate = new FakesDelegates.Func<IModelView, bool>(((ICollection<IModelView>)this).Contains);
                instanceObserver.Enter(typeof(ICollection<IModelView>), fakesDelegate, item);
            }
            FakesDelegates.Func<IModelView, bool> func = this.ContainsIModelView;
            if (func != null)
            {
                return func(item);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, bool>(this, "System.Collections.Generic.ICollection`1<DevExpress.ExpressApp.Model.IModelView>.Contains");
        }

        /// <summary>
        /// Copy into a caller-supplied array starting at arrayIndex. Both arguments go to
        /// CopyToIModelViewArrayInt32 unchanged, with no bounds check here.
        /// </summary>
        void ICollection<IModelView>.CopyTo(IModelView[] array, int arrayIndex)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Action<IModelView[], int> fakesDelegate = new FakesDelegates.Action<IModelView[], int>(((ICollection<IModelView>)this).CopyTo);
                instanceObserver.Enter(typeof(ICollection<IModelView>), fakesDelegate, array, arrayIndex);
            }
            FakesDelegates.Action<IModelView[], int> action = this.CopyToIModelViewArrayInt32;
            if (action != null)
            {
                action(array, arrayIndex);
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsFentania>(this, "System.Collections.Generic.ICollection`1<DevExpress.ExpressApp.Model.IModelView>.CopyTo");
            }
        }

        /// <summary>
        /// Item removal backed by RemoveIModelView, which returns the bool reported to the caller.
        /// </summary>
        bool ICollection<IModelView>.Remove(IModelView item)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<IModelView, bool> fakesDelegate = new FakesDelegates.Func<IModelView, bool>(((ICollection<IModelView>)this).Remove);
                instanceObserver.Enter(typeof(ICollection<IModelView>), fakesDelegate, item);
            }
            FakesDelegates.Func<IModelView, bool> func = this.RemoveIModelView;
            if (func != null)
            {
                return func(item);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, bool>(this, "System.Collections.Generic.ICollection`1<DevExpress.ExpressApp.Model.IModelView>.Remove");
        }

        /// <summary>
        /// Generic enumeration used by foreach over IEnumerable&lt;IModelView&gt;, backed by the
        /// GetEnumerator field.
        /// </summary>
        IEnumerator<IModelView> IEnumerable<IModelView>.GetEnumerator()
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<IEnumerator<IModelView>> fakesDelegate = new FakesDelegates.Func<IEnumerator<IModelView>>(((IEnumerable<IModelView>)this).GetEnumerator);
                instanceObserver.Enter(typeof(IEnumerable<IModelView>), fakesDelegate);
            }
            FakesDelegates.Func<IEnumerator<IModelView>> func = this.GetEnumerator;
            if (func != null)
            {
                return func();
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, IEnumerator<IModelView>>(this, "System.Collections.Generic.IEnumerable`1<DevExpress.ExpressApp.Model.IModelView>.GetEnumerator");
        }

        /// <summary>
        /// Position lookup backed by IndexOfIModelView; any int the delegate or behavior returns is
        /// passed back unchecked.
        /// </summary>
        int IList<IModelView>.IndexOf(IModelView item)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<IModelView, int> fakesDelegate = new FakesDelegates.Func<IModelView, int>(((IList<IModelView>)this).IndexOf);
                instanceObserver.Enter(typeof(IList<IModelView>), fakesDelegate, item);
            }
            FakesDelegates.Func<IModelView, int> func = this.IndexOfIModelView;
            if (func != null)
            {
                return func(item);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, int>(this, "System.Collections.Generic.IList`1<DevExpress.ExpressApp.Model.IModelView>.IndexOf");
        }

        /// <summary>
        /// Insertion through an IList&lt;IModelView&gt; reference; the index and item reach
        /// InsertInt32IModelView in that order.
        /// </summary>
        void IList<IModelView>.Insert(int index, IModelView item)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Action<int, IModelView> fakesDelegate = new FakesDelegates.Action<int, IModelView>(((IList<IModelView>)this).Insert);
                instanceObserver.Enter(typeof(IList<IModelView>), fakesDelegate, index, item);
            }
            FakesDelegates.Action<int, IModelView> action = this.InsertInt32IModelView;
            if (action != null)
            {
                action(index, item);
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsFentania>(this, "System.Collections.Generic.IList`1<DevExpress.ExpressApp.Model.IModelView>.Insert");
            }
        }

        /// <summary>
        /// Positional removal through an IList&lt;IModelView&gt; reference, backed by
        /// RemoveAtInt32.
        /// </summary>
        void IList<IModelView>.RemoveAt(int index)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Action<int> fakesDelegate = new FakesDelegates.Action<int>(((IList<IModelView>)this).RemoveAt);
                instanceObserver.Enter(typeof(IList<IModelView>), fakesDelegate, index);
            }
            FakesDelegates.Action<int> action = this.RemoveAtInt32;
            if (action != null)
            {
                action(index);
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelViewsFentania>(this, "System.Collections.Generic.IList`1<DevExpress.ExpressApp.Model.IModelView>.RemoveAt");
            }
        }

        /// <summary>
        /// Non-generic enumeration backed only by GetEnumerator01. It does not reuse the generic
        /// GetEnumerator delegate, so a test has to set both fields when code enumerates both ways.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Func<IEnumerator> fakesDelegate = new FakesDelegates.Func<IEnumerator>(((IEnumerable)this).GetEnumerator);
                instanceObserver.Enter(typeof(IEnumerable), fakesDelegate);
            }
            FakesDelegates.Func<IEnumerator> func = this.GetEnumerator01;
            if (func != null)
            {
                return func();
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelViewsFentania, IEnumerator>(this, "System.Collections.IEnumerable.GetEnumerator");
        }
    }
}
