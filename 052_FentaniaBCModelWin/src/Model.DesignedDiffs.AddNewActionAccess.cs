/*
 * Describes, per model node type, how an add-new action finds its target list, when it is active
 * and which node types it may create. AddNewActionAccess<TNode> adds to the IModelList<TNode> that
 * is the current node or its parent. The two-parameter variant can also reach a list through a
 * delegate on a parent node, and the Ref variants add a delegate that links the new node to
 * another node. Enabled and creatable type lists are filled in the constructor and extended
 * through fluent calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Fentania.BC.Model.Win {
    public interface IAddNewActionAccess {
        Type NodeType { get; }
        bool GetActionActivity(Object targetObject);
        IModelNode AddNode(IModelNode currentObject, Type nodeType, String name);
        IEnumerable<Type> CreatableTypes { get; }
    }
    public interface IAddNewRefActionAccess : IAddNewActionAccess {
        Type RefNodeType { get; }
        void SetRefNode(IModelNode node, IModelNode refObject);
    }
    public class AddNewActionAccess<TNode> : IAddNewActionAccess where TNode : class, IModelNode {
        /// <summary>
        /// The action is active on nodes assignable to any of these types; the list of TNode itself
        /// is always included.
        /// </summary>
        protected readonly List<Type> _enabledTypes = new List<Type>(new Type[] { typeof(IModelList<TNode>) });
        private readonly List<Type> _creatableTypes = new List<Type>();
        public AddNewActionAccess() {
            NodeTypeInfo = XafTypesInfo.Instance.FindTypeInfo(NodeType);
            // An interface marked with ModelAbstractClassAttribute, checked without inheritance,
            // is not offered for creation, but derived types can still be added with
            // AddCreatableNodeType.
            if(!IsAbstractModelInterface(this.NodeType)) {
                _creatableTypes.Add(NodeType);
            }
        }
        private static bool IsAbstractModelInterface(Type modelInterface) {
            return modelInterface.GetCustomAttributes(typeof(ModelAbstractClassAttribute), false).Length > 0;
        }
        public AddNewActionAccess<TNode> AddCreatableNodeType<TDerived>() where TDerived : TNode {
            _creatableTypes.Add(typeof(TDerived));
            return this;
        }
        public AddNewActionAccess<TNode> AddEnabledNodeType<TBase>() {
            _enabledTypes.Add(typeof(TBase));
            return this;
        }
        protected DevExpress.ExpressApp.DC.ITypeInfo NodeTypeInfo { get; private set; }
        public Type NodeType { get { return typeof(TNode); } }
        public IEnumerable<Type> EnabledTypes {
            get { return _enabledTypes.AsReadOnly(); }
        }
        public bool GetActionActivity(Object targetObject) {
            // Any listed type that the target's runtime type implements or derives from makes the
            // action active; a null target never does.
            return targetObject != null && this.EnabledTypes.Where(a => a.IsAssignableFrom(targetObject.GetType())).Any();
        }
        public IModelNode AddNode(IModelNode currentObject, Type nodeType = null, string name = null) {
            // A folder that is not a ModelNode is treated like a missing folder, and nothing is
            // added.
            ModelNode folderNode = GetFolderNode(currentObject) as ModelNode;
            if(folderNode == null) {
                return null;
            }
            if(nodeType == null) {
                nodeType = typeof(TNode);
            }
            // An empty or whitespace name is passed on as null, so the node is added without a
            // given name.
            return !String.IsNullOrWhiteSpace(name) ? folderNode.AddNode(name, nodeType) : folderNode.AddNode(null, nodeType);
        }
        public IEnumerable<Type> CreatableTypes {
            get { return _creatableTypes.ToList(); }
        }
        protected virtual IModelList<TNode> GetFolderNode(IModelNode currentObject) {
            // For an item inside a list of TNode, the parent list is returned, so the new node
            // becomes its sibling. currentObject must not be null because its Parent is read.
            return currentObject is IModelList<TNode> ? (IModelList<TNode>)currentObject : currentObject.Parent is IModelList<TNode> ? (IModelList<TNode>)currentObject.Parent : null;
        }
        public TNode AddNode(IModelList<TNode> folderNode, Type nodeType = null, string name = null) {
            // The casts make this call resolve to the IModelNode overload rather than recurse into
            // itself; a null result stays null through the TNode cast.
            return (TNode)((IAddNewActionAccess)this).AddNode((IModelNode)folderNode, nodeType, name);
        }
    }
    public class AddNewRefActionAccess<TNode, TRefNode> : AddNewActionAccess<TNode>, IAddNewRefActionAccess where TNode : class, IModelNode where TRefNode : class, IModelNode {
        public Action<TNode, TRefNode> SetRef { get; private set; }
        public AddNewRefActionAccess(Action<TNode, TRefNode> setRef){
            this.SetRef = setRef;
        }
        public Type RefNodeType { get { return typeof(TRefNode); } }
        void IAddNewRefActionAccess.SetRefNode(IModelNode node, IModelNode refObject) {
            // A node or reference of the wrong type throws InvalidCastException here.
            SetRefNode((TNode)node, (TRefNode)refObject);
        }
        public void SetRefNode(TNode node, TRefNode refNode) {
            SetRef(node, refNode);
        }
    }
    public class AddNewActionAccess<TParentNode, TNode> : AddNewActionAccess<TNode> where TParentNode : class, IModelNode where TNode : class, IModelNode {
        public Func<TParentNode, IModelList<TNode>> GetFolder { get; private set; }
        protected override IModelList<TNode> GetFolderNode(IModelNode currentObject) {
            // A parent node gets its list from the delegate; other nodes fall back to the base
            // class's list lookup.
            return currentObject is TParentNode ? GetFolder((TParentNode)currentObject) : base.GetFolderNode(currentObject);
        }
        public AddNewActionAccess(Func<TParentNode, IModelList<TNode>> getFolder): base(){
            this.GetFolder = getFolder;
            // Runs after the base constructor, so the action also becomes active on parent nodes.
            _enabledTypes.Add(typeof(TParentNode));
        }
        public TNode AddNode(TParentNode parentNode, Type nodeType = null, string name = null) {
            // Goes through the IModelNode overload, whose folder lookup is the override above.
            return (TNode)base.AddNode(parentNode, nodeType, name);
        }
    }
    public class AddNewRefActionAccess<TParentNode, TNode, TRefNode> : AddNewActionAccess<TParentNode, TNode>, IAddNewRefActionAccess where TParentNode : class, IModelNode where TNode : class, IModelNode where TRefNode : class, IModelNode {
        public Action<TNode, TRefNode> SetRef { get; private set; }
        public AddNewRefActionAccess(Func<TParentNode, IModelList<TNode>> getFolder, Action<TNode, TRefNode> setRef)
            : base(getFolder){
            this.SetRef = setRef;
        }
        public Type RefNodeType { get { return typeof(TRefNode); } }
        void IAddNewRefActionAccess.SetRefNode(IModelNode node, IModelNode refObject) {
            SetRefNode((TNode)node, (TRefNode)refObject);
        }
        public void SetRefNode(TNode node, TRefNode refNode) {
            SetRef(node, refNode);
        }
    }
}
