using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Fentania.Model;
using Fentania.Model.Fakes;
using Fentania.Utils;
using DevExpress.ExpressApp.Model;

namespace Fentania.Model.Fakes
{
    /// <summary>Stub type of Fentania.Model.IModelFentania</summary>
    [ExcludeFromCodeCoverage()]
    [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Stub of IModelFentania")]
    [StubClass(typeof(IModelFentania))]
    public class StubIModelFentania : StubBase<global::Fentania.Model.IModelFentania>, IModelFentania, IModelNode
    {
        private StubDelegateMap ___addNodeOf1Strings;
        private StubDelegateMap ___addNodeOf1s;
        private StubDelegateMap ___getValueOf1Strings;
        private StubDelegateMap ___setValueOf1StringM0s;

        /// <summary>Sets the stub of IModelNode.AddNode&lt;NodeType&gt;()</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "AddNode<NodeType>() where NodeType : class, IModelNode")]
        public void AddNodeOf1<NodeType>(FakesDelegates.Func<NodeType> stub)
        {
            ___addNodeOf1s = StubDelegateMap.Concat(___addNodeOf1s, stub);
        }

        /// <summary>Sets the stub of IModelNode.AddNode&lt;NodeType&gt;(String id)</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "AddNode<NodeType>(String id) where NodeType : class, IModelNode")]
        public void AddNodeOf1String<NodeType>(FakesDelegates.Func<string, NodeType> stub)
        {
            ___addNodeOf1Strings = StubDelegateMap.Concat(___addNodeOf1Strings, stub);
        }

        /// <summary>Sets the stub of IModelNode.GetValue&lt;ValueType&gt;(String name)</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "GetValue<ValueType>(String name)")]
        public void GetValueOf1String<ValueType>(FakesDelegates.Func<string, ValueType> stub)
        {
            ___getValueOf1Strings = StubDelegateMap.Concat(___getValueOf1Strings, stub);
        }

        /// <summary>Sets the stub of IModelNode.SetValue&lt;ValueType&gt;(String name, ValueType value)</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "SetValue<ValueType>(String name, ValueType value)")]
        public void SetValueOf1StringM0<ValueType>(FakesDelegates.Action<string, ValueType> stub)
        {
            ___setValueOf1StringM0s = StubDelegateMap.Concat(___setValueOf1StringM0s, stub);
        }

        /// <summary>Sets the stub of IModelNode.Root.Get()</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "get_Root()")]
        public FakesDelegates.Func<IModelNode> RootGet;

        /// <summary>Sets the stub of IModelNode.Application.Get()</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "get_Application()")]
        public FakesDelegates.Func<IModelApplication> ApplicationGet;

        /// <summary>Sets the stub of IModelNode.Parent.Get()</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "get_Parent()")]
        public FakesDelegates.Func<IModelNode> ParentGet;

        /// <summary>Sets the stub of IModelNode.NodeCount.Get()</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "get_NodeCount()")]
        public FakesDelegates.Func<int> NodeCountGet;

        /// <summary>Sets the stub of IModelNode.Index.Get()</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "get_Index()")]
        public FakesDelegates.Func<global::System.Nullable<int>> IndexGet;

        /// <summary>Attaches backing field to IModelNode.Index.Get()</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "set_Index(Int32?)")]
        public void AttachBackingFieldToIndex()
        {
            IStubBehavior behavior = ((IStub)this).InstanceBehavior;
            global::System.Nullable<int> value;

            if (this.IndexSetNullableOfInt32 == null && this.IndexGet == null && behavior.TryGetValue(this, out value))
            {
                var holder = new StubValueHolder<global::System.Nullable<int>>(value);
                this.IndexGet = holder.GetGetter();
                this.IndexSetNullableOfInt32 = holder.GetSetter();
            }
        }

        /// <summary>Sets the stub of IModelNode.Index.Set(Int32{System.Nullable`1}? value)</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "set_Index(Int32?)")]
        public FakesDelegates.Action<global::System.Nullable<int>> IndexSetNullableOfInt32;

        /// <summary>Sets the stub of IModelNode.AddNode&lt;NodeType&gt;()</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "AddNode<NodeType>() where NodeType : class, IModelNode")]
        NodeType IModelNode.AddNode<NodeType>()
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            FakesDelegates.Func<NodeType> func;
            if (observer != null)
            {
                FakesDelegates.Func<NodeType> d = new FakesDelegates.Func<NodeType>(((IModelNode)(IModelNode)this).AddNode<NodeType>);
                observer.Enter(typeof(IModelNode), d);
            }
            if (___addNodeOf1s.TryGetValue(out func))
            {
                return func();
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelFentania, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }

        /// <summary>Sets the stub of IModelNode.AddNode&lt;NodeType&gt;(String id)</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "AddNode<NodeType>(String id) where NodeType : class, IModelNode")]
        NodeType IModelNode.AddNode<NodeType>(string id)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            FakesDelegates.Func<string, NodeType> func;
            if (observer != null)
            {
                FakesDelegates.Func<string, NodeType> d = new FakesDelegates.Func<string, NodeType>(((IModelNode)(IModelNode)this).AddNode<NodeType>);
                observer.Enter(typeof(IModelNode), d, id);
            }
            if (___addNodeOf1Strings.TryGetValue(out func))
            {
                return func(id);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelFentania, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }

        /// <summary>Sets the stub of IModelNode.ClearValue(String name)</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "ClearValue(String name)")]
        public FakesDelegates.Action<string> ClearValueString;

        /// <summary>Sets the stub of IModelNode.ClearValue(String name)</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "ClearValue(String name)")]
        void IModelNode.ClearValue(string name)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            FakesDelegates.Action<string> action;
            if (observer != null)
            {
                FakesDelegates.Action<string> d = new FakesDelegates.Action<string>(((IModelNode)(IModelNode)this).ClearValue);
                observer.Enter(typeof(IModelNode), d, name);
            }
            if ((action = ClearValueString) != null)
            {
                action(name);
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.ClearValue");
        }

        /// <summary>Sets the stub of IModelNode.GetNode(String id)</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "GetNode(String id)")]
        public FakesDelegates.Func<string, IModelNode> GetNodeString;

        /// <summary>Sets the stub of IModelNode.GetNode(String id)</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "GetNode(String id)")]
        IModelNode IModelNode.GetNode(string id)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            FakesDelegates.Func<string, IModelNode> func;
            if (observer != null)
            {
                FakesDelegates.Func<string, IModelNode> d = new FakesDelegates.Func<string, IModelNode>(((IModelNode)(IModelNode)this).GetNode);
                observer.Enter(typeof(IModelNode), d, id);
            }
            if ((func = GetNodeString) != null)
            {
                return func(id);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelFentania, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }

        /// <summary>Sets the stub of IModelNode.GetNode(Int32 index)</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "GetNode(Int32 index)")]
        public FakesDelegates.Func<int, IModelNode> GetNodeInt32;

        /// <summary>Sets the stub of IModelNode.GetNode(Int32 index)</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "GetNode(Int32 index)")]
        IModelNode IModelNode.GetNode(int index)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            FakesDelegates.Func<int, IModelNode> func;
            if (observer != null)
            {
                FakesDelegates.Func<int, IModelNode> d = new FakesDelegates.Func<int, IModelNode>(((IModelNode)(IModelNode)this).GetNode);
                observer.Enter(typeof(IModelNode), d, index);
            }
            if ((func = GetNodeInt32) != null)
            {
                return func(index);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelFentania, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }

        /// <summary>Sets the stub of IModelNode.GetValue&lt;ValueType&gt;(String name)</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "GetValue<ValueType>(String name)")]
        ValueType IModelNode.GetValue<ValueType>(string name)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            FakesDelegates.Func<string, ValueType> func;
            if (observer != null)
            {
                FakesDelegates.Func<string, ValueType> d = new FakesDelegates.Func<string, ValueType>(((IModelNode)(IModelNode)this).GetValue<ValueType>);
                observer.Enter(typeof(IModelNode), d, name);
            }
            if (___getValueOf1Strings.TryGetValue(out func))
            {
                return func(name);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelFentania, ValueType>(this, "DevExpress.ExpressApp.Model.IModelNode.GetValue");
        }

        /// <summary>Sets the stub of IModelNode.HasValue(String name)</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "HasValue(String name)")]
        public FakesDelegates.Func<string, bool> HasValueString;

        /// <summary>Sets the stub of IModelNode.HasValue(String name)</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "HasValue(String name)")]
        bool IModelNode.HasValue(string name)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            FakesDelegates.Func<string, bool> func;
            if (observer != null)
            {
                FakesDelegates.Func<string, bool> d = new FakesDelegates.Func<string, bool>(((IModelNode)(IModelNode)this).HasValue);
                observer.Enter(typeof(IModelNode), d, name);
            }
            if ((func = HasValueString) != null)
            {
                return func(name);
            }
            return ((IStub)this).InstanceBehavior.Result<StubIModelFentania, bool>(this, "DevExpress.ExpressApp.Model.IModelNode.HasValue");
        }

        /// <summary>Sets the stub of IModelNode.Remove()</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "Remove()")]
        public FakesDelegates.Action Remove;

        /// <summary>Sets the stub of IModelNode.Remove()</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "Remove()")]
        void IModelNode.Remove()
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            FakesDelegates.Action action;
            if (observer != null)
            {
                FakesDelegates.Action d = new FakesDelegates.Action(((IModelNode)(IModelNode)this).Remove);
                observer.Enter(typeof(IModelNode), d);
            }
            if ((action = Remove) != null)
            {
                action();
                return;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubIModelFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.Remove");
        }

        /// <summary>Sets the stub of IModelNode.SetValue&lt;ValueType&gt;(String name, ValueType value)</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "SetValue<ValueType>(String name, ValueType value)")]
        void IModelNode.SetValue<ValueType>(string name, ValueType value)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            FakesDelegates.Action<string, ValueType> func;
            if (observer != null)
            {
                FakesDelegates.Action<string, ValueType> d = new FakesDelegates.Action<string, ValueType>(((IModelNode)(IModelNode)this).SetValue<ValueType>);
                observer.Enter(typeof(IModelNode), d, name, value);
            }
            if (___setValueOf1StringM0s.TryGetValue(out func))
            {
                func(name, value);
            }
            else
            {
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.SetValue");
            }
        }

        /// <summary>Sets the stub of IModelNode.Root.Get()</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "get_Root()")]
        IModelNode IModelNode.Root
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                FakesDelegates.Func<IModelNode> func;
                if (observer != null)
                {
                    FakesDelegates.Func<IModelNode> d = (FakesDelegates.Func<IModelNode>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IModelNode>), this, typeof(IModelNode), "Root", true, typeof(IModelNode));
                    observer.Enter(typeof(IModelNode), d);
                }
                if ((func = RootGet) != null)
                {
                    return func();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelFentania, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Root");
            }
        }

        /// <summary>Sets the stub of IModelNode.Application.Get()</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "get_Application()")]
        IModelApplication IModelNode.Application
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                FakesDelegates.Func<IModelApplication> func;
                if (observer != null)
                {
                    FakesDelegates.Func<IModelApplication> d = (FakesDelegates.Func<IModelApplication>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IModelApplication>), this, typeof(IModelNode), "Application", true, typeof(IModelApplication));
                    observer.Enter(typeof(IModelNode), d);
                }
                if ((func = ApplicationGet) != null)
                {
                    return func();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelFentania, IModelApplication>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Application");
            }
        }

        /// <summary>Sets the stub of IModelNode.Parent.Get()</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "get_Parent()")]
        IModelNode IModelNode.Parent
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                FakesDelegates.Func<IModelNode> func;
                if (observer != null)
                {
                    FakesDelegates.Func<IModelNode> d = (FakesDelegates.Func<IModelNode>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IModelNode>), this, typeof(IModelNode), "Parent", true, typeof(IModelNode));
                    observer.Enter(typeof(IModelNode), d);
                }
                if ((func = ParentGet) != null)
                {
                    return func();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelFentania, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Parent");
            }
        }

        /// <summary>Sets the stub of IModelNode.NodeCount.Get()</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "get_NodeCount()")]
        int IModelNode.NodeCount
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                FakesDelegates.Func<int> func;
                if (observer != null)
                {
                    FakesDelegates.Func<int> d = (FakesDelegates.Func<int>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<int>), this, typeof(IModelNode), "NodeCount", true, typeof(int));
                    observer.Enter(typeof(IModelNode), d);
                }
                if ((func = NodeCountGet) != null)
                {
                    return func();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelFentania, int>(this, "DevExpress.ExpressApp.Model.IModelNode.get_NodeCount");
            }
        }

        /// <summary>Sets the stub of IModelNode.Index.Get()</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelNode), "get_Index()")]
        global::System.Nullable<int> IModelNode.Index
        {
            get
            {
                AttachBackingFieldToIndex();
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                FakesDelegates.Func<global::System.Nullable<int>> func;
                if (observer != null)
                {
                    FakesDelegates.Func<global::System.Nullable<int>> d = (FakesDelegates.Func<global::System.Nullable<int>>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<global::System.Nullable<int>>), this, typeof(IModelNode), "Index", true, typeof(global::System.Nullable<int>));
                    observer.Enter(typeof(IModelNode), d);
                }
                if ((func = IndexGet) != null)
                {
                    return func();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelFentania, global::System.Nullable<int>>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Index");
            }
            set
            {
                AttachBackingFieldToIndex();
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                FakesDelegates.Action<global::System.Nullable<int>> action;
                if (observer != null)
                {
                    FakesDelegates.Action<global::System.Nullable<int>> d = (FakesDelegates.Action<global::System.Nullable<int>>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<global::System.Nullable<int>>), this, typeof(IModelNode), "Index", false, typeof(global::System.Nullable<int>));
                    observer.Enter(typeof(IModelNode), d, value);
                }
                if ((action = IndexSetNullableOfInt32) != null)
                {
                    action(value);
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.set_Index");
            }
        }

        /// <summary>Sets the stub of IModelFentania.Services.Get()</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelFentania), "get_Services()")]
        public FakesDelegates.Func<IModelFentaniaServicesModel> ServicesGet;

        /// <summary>Sets the stub of IModelFentania.Services.Get()</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelFentania), "get_Services()")]
        IModelFentaniaServicesModel IModelFentania.Services
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                FakesDelegates.Func<IModelFentaniaServicesModel> func;
                if (observer != null)
                {
                    FakesDelegates.Func<IModelFentaniaServicesModel> d = (FakesDelegates.Func<IModelFentaniaServicesModel>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IModelFentaniaServicesModel>), this, typeof(IModelFentania), "Services", true, typeof(IModelFentaniaServicesModel));
                    observer.Enter(typeof(IModelFentania), d);
                }
                if ((func = ServicesGet) != null)
                {
                    return func();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelFentania, IModelFentaniaServicesModel>(this, "Fentania.Model.IModelFentania.get_Services");
            }
        }

        /// <summary>Sets the stub of IModelFentania.Wizards.Get()</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelFentania), "get_Wizards()")]
        public FakesDelegates.Func<IModelFentaniaWizards> WizardsGet;

        /// <summary>Sets the stub of IModelFentania.Wizards.Get()</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelFentania), "get_Wizards()")]
        IModelFentaniaWizards IModelFentania.Wizards
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                FakesDelegates.Func<IModelFentaniaWizards> func;
                if (observer != null)
                {
                    FakesDelegates.Func<IModelFentaniaWizards> d = (FakesDelegates.Func<IModelFentaniaWizards>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IModelFentaniaWizards>), this, typeof(IModelFentania), "Wizards", true, typeof(IModelFentaniaWizards));
                    observer.Enter(typeof(IModelFentania), d);
                }
                if ((func = WizardsGet) != null)
                {
                    return func();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelFentania, IModelFentaniaWizards>(this, "Fentania.Model.IModelFentania.get_Wizards");
            }
        }

        /// <summary>Sets the stub of IModelFentania.FentaniaUtils.Get()</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelFentania), "get_FentaniaUtils()")]
        public FakesDelegates.Func<UseInModel> FentaniaUtilsGet;

        /// <summary>Attaches backing field to IModelFentania.FentaniaUtils.Get()</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelFentania), "set_FentaniaUtils(Fentania.Utils.UseInModel)")]
        public void AttachBackingFieldToFentaniaUtils()
        {
            IStubBehavior behavior = ((IStub)this).InstanceBehavior;
            UseInModel value;

            if (this.FentaniaUtilsSetUseInModel == null && this.FentaniaUtilsGet == null && behavior.TryGetValue(this, out value))
            {
                var holder = new StubValueHolder<UseInModel>(value);
                this.FentaniaUtilsGet = holder.GetGetter();
                this.FentaniaUtilsSetUseInModel = holder.GetSetter();
            }
        }

        /// <summary>Sets the stub of IModelFentania.FentaniaUtils.Set(Fentania.Utils.UseInModel value)</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelFentania), "set_FentaniaUtils(Fentania.Utils.UseInModel)")]
        public FakesDelegates.Action<UseInModel> FentaniaUtilsSetUseInModel;

        /// <summary>Gets or sets the stub of IModelFentania.FentaniaUtils.Get()</summary>
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("Microsoft.QualityTools.Testing.Fakes.Shims.FakesGenerator", "")]
        [StubMember(typeof(IModelFentania), "get_FentaniaUtils()", "set_FentaniaUtils(Fentania.Utils.UseInModel)")]
        UseInModel IModelFentania.FentaniaUtils
        {
            get
            {
                AttachBackingFieldToFentaniaUtils();
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                FakesDelegates.Func<UseInModel> func;
                if (observer != null)
                {
                    FakesDelegates.Func<UseInModel> d = (FakesDelegates.Func<UseInModel>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<UseInModel>), this, typeof(IModelFentania), "FentaniaUtils", true, typeof(UseInModel));
                    observer.Enter(typeof(IModelFentania), d);
                }
                if ((func = FentaniaUtilsGet) != null)
                {
                    return func();
                }
                return ((IStub)this).InstanceBehavior.Result<StubIModelFentania, UseInModel>(this, "Fentania.Model.IModelFentania.get_FentaniaUtils");
            }
            set
            {
                AttachBackingFieldToFentaniaUtils();
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                FakesDelegates.Action<UseInModel> action;
                if (observer != null)
                {
                    FakesDelegates.Action<UseInModel> d = (FakesDelegates.Action<UseInModel>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<UseInModel>), this, typeof(IModelFentania), "FentaniaUtils", false, typeof(UseInModel));
                    observer.Enter(typeof(IModelFentania), d, value);
                }
                if ((action = FentaniaUtilsSetUseInModel) != null)
                {
                    action(value);
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelFentania>(this, "Fentania.Model.IModelFentania.set_FentaniaUtils");
            }
        }
    }
}
