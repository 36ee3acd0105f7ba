/*
 * Static helpers that read and write a node's hierarchy data: parent, children, name, full name
 * and full path. Each one looks up the node's XAF type info and finds the member marked with the
 * matching attribute for a named hierarchy; a null name selects the default hierarchy. The
 * object-typed overloads pass IHierarchyNode values to the typed versions and DevExpress ITreeNode
 * values to that interface's own Parent and Children. Children of a persistent node come from an
 * object space query when a criteria is given and from the collection otherwise. Deletion applies
 * each hierarchy's DeletingMode to the children, and the full name and path updates rewrite the
 * node and its descendants, marking nodes caught in a cycle with "Cycle".
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo.Helpers;
using Fentania.Utils;

namespace Fentania.Base {
    public class HierarchyNodePersistentHelper {
        [Obsolete("This method is now obsolete")]
        public static void SetName(object obj, string name) {
            if (obj == null) {
                throw new ArgumentNullException("obj");
            }
            if (obj is INameSupport) {
                ((INameSupport)obj).Name = name;
            }
        }

        [Obsolete("This method is now obsolete")]
        public static object GetParent(object obj, string hierarchyName = null) {
            if (obj == null)
                throw new ArgumentNullException("obj");
            // An object that implements both interfaces is treated as IHierarchyNode; an object
            // that implements neither gives null.
            if (obj is IHierarchyNode)
                return GetParent((IHierarchyNode)obj, hierarchyName);
            if (obj is DevExpress.Persistent.Base.General.ITreeNode)
                return ((DevExpress.Persistent.Base.General.ITreeNode)obj).Parent;
            return null;
        }       

        [Obsolete("This method is now obsolete")]
        public static bool CheckCircularReference(object obj, string hierarchyName = null) {
            if (obj == null) {
                throw new ArgumentNullException("obj");
            }
            if (obj is IHierarchyNode) {
                return CheckCircularReference((IHierarchyNode)obj, hierarchyName);
            }
            if (obj is DevExpress.Persistent.Base.General.ITreeNode) {
                return CheckCircularReference((DevExpress.Persistent.Base.General.ITreeNode)obj);
            }
            return false;
        }

        [Obsolete("This method is now obsolete")]
        public static bool CheckCircularReference(DevExpress.Persistent.Base.General.ITreeNode obj) {
            if (obj == null) {
                throw new ArgumentNullException("obj");
            }
            // Walks up from the parent and stops at a node whose Parent is itself or at a node met
            // before, so a looping ancestor chain cannot run forever; each case counts as a cycle
            // and returns false.
            var visited = new HashSet<DevExpress.Persistent.Base.General.ITreeNode>();
            for (DevExpress.Persistent.Base.General.ITreeNode parent = obj.Parent; parent != null; parent = parent.Parent) {
                if (parent == obj || parent == parent.Parent || !visited.Add(parent)) {
                    return false;
                }
            }
            return true;
        }
        [Obsolete("This method is now obsolete")]
        public static IList<object> GetChildren(object obj, string hierarchyName = null, CriteriaOperator criteria = null) {
            if (obj is IHierarchyNode) {
                return GetChildren((IHierarchyNode)obj, hierarchyName, criteria).OfType<object>().ToList();
            }
            if (obj is DevExpress.Persistent.Base.General.ITreeNode) {
                return ((DevExpress.Persistent.Base.General.ITreeNode)obj).Children.OfType<object>().ToList();
            }
            return new object[0];
        }

        /// <summary>
        /// The member from the requested hierarchy wins. If it is missing or not a string, the
        /// default hierarchy's member is tried, and if neither fits an ArgumentException naming the
        /// attribute is thrown.
        /// </summary>
        public static string GetNodeName(IHierarchyNode obj, string hierarchyName = null) {
            if (obj == null) {
                throw new ArgumentNullException("obj");
            }
            var info = XafTypesInfo.Instance.FindTypeInfo(obj.GetType());
            var memeber = info.Type.GetHierarchyMember<HierarchyNodeNamePropertyAttribute>(hierarchyName);
            if (memeber != null && memeber.MemberType == typeof(string)) {
                return (string)memeber.GetValue(obj);
            }
            var default_memeber = info.Type.GetHierarchyMember<HierarchyNodeNamePropertyAttribute>(null);
            if (default_memeber != null && default_memeber.MemberType == typeof(string)) {
                return (string)default_memeber.GetValue(obj);
            }
            throw new ArgumentException(string.Format("Не найдено свойство с аттрибутом {0}.", typeof(HierarchyNodeNamePropertyAttribute).Name));
        }

        /// <summary>
        /// Returns an empty string, not null, when there is no string member for the hierarchy.
        /// </summary>
        public static string GetNodeFullName(IHierarchyNode obj, string hierarchyName = null){
            if (obj == null) {
                throw new ArgumentNullException("obj");
            }
            var info = XafTypesInfo.Instance.FindTypeInfo(obj.GetType());
            var memeber = info.Type.GetHierarchyMember<HierarchyFullNamePropertyAttribute>(hierarchyName);
            if (memeber != null && memeber.MemberType == typeof(string)) {
                return (string)memeber.GetValue(obj);
            }
            return string.Empty;
        }

        /// <summary>
        /// Does nothing when the member is missing or read-only. Unlike the getter, it does not
        /// check that the member's type is string.
        /// </summary>
        public static void SetNodeFullName(IHierarchyNode obj, string value, string hierarchyName = null) {
            if (obj == null) {
                throw new ArgumentNullException("obj");
            }
            var info = XafTypesInfo.Instance.FindTypeInfo(obj.GetType());
            var memeber = info.Type.GetHierarchyMember<HierarchyFullNamePropertyAttribute>(hierarchyName);
            if (memeber != null && !memeber.IsReadOnly) {
                memeber.SetValue(obj, value);
            }
        }

        /// <summary>
        /// Returns an empty string when there is no string full path member for the hierarchy.
        /// </summary>
        public static string GetNodeFullPath(IHierarchyNode obj, string hierarchyName = null) {
            if (obj == null) {
                throw new ArgumentNullException("obj");
            }
            var info = XafTypesInfo.Instance.FindTypeInfo(obj.GetType());
            var memeber = info.Type.GetHierarchyMember<HierarchyFullPathPropertyAttribute>(hierarchyName);
            if (memeber != null && memeber.MemberType == typeof(string)) {
                return (string)memeber.GetValue(obj);
            }
            return string.Empty;
        }

        /// <summary>
        /// Does nothing when the full path member is missing or read-only.
        /// </summary>
        public static void SetNodeFullPath(IHierarchyNode obj,string value, string hierarchyName = null) {
            if (obj == null) {
                throw new ArgumentNullException("obj");
            }
            var info = XafTypesInfo.Instance.FindTypeInfo(obj.GetType());
            var memeber = info.Type.GetHierarchyMember<HierarchyFullPathPropertyAttribute>(hierarchyName);
            if (memeber != null && !memeber.IsReadOnly) {
                memeber.SetValue(obj, value);
            }
        }

        /// <summary>
        /// Returns null when the type has no parent member for the hierarchy or when the member's
        /// value is not an IHierarchyNode.
        /// </summary>
        public static IHierarchyNode GetParent(IHierarchyNode obj, string hierarchyName = null) {
            if (obj == null) {
                throw new ArgumentNullException("obj");
            }
            var info = XafTypesInfo.Instance.FindTypeInfo(obj.GetType());
            var member = info.Type.GetParentMember(hierarchyName);
            if (member == null) {
                return null;
            }
            return member.GetValue(obj) as IHierarchyNode;
        }

        /// <summary>
        /// Has no effect when the type has no parent member for the hierarchy; passing a null
        /// parent detaches the node.
        /// </summary>
        public static void SetParent(IHierarchyNode obj, IHierarchyNode parent, string hierarchyName = null) {
            if (obj == null) {
                throw new ArgumentNullException("obj");
            }
            var info = XafTypesInfo.Instance.FindTypeInfo(obj.GetType());
            var member = info.Type.GetParentMember(hierarchyName);
            if (member != null) {
                member.SetValue(obj, parent);
            }
        }
        
        /// <summary>
        /// Persistent nodes must have both a parent and a children member, or ExistMemberInfo
        /// throws. Every case not handled inside the persistent branch falls through to the node's
        /// own GetHierarchyChildren with in-memory filtering. That covers non-persistent nodes,
        /// non-persistent child types, a missing object space and a children member that is not a
        /// list.
        /// </summary>
        public static IList GetChildren(IHierarchyNode obj, string hierarchyName = null, CriteriaOperator criteria = null) {
            if (obj == null) {
                throw new ArgumentNullException("obj");
            }
            var type = XafTypesInfo.Instance.FindTypeInfo(obj.GetType()).Type;
            var isPersistent = IsPersistent(obj.GetType());
            if (isPersistent) {
                ExistMemberInfo(type, hierarchyName);
                if (criteria != null) {
                    var member = type.GetChildrenMember(hierarchyName);
                    var child_type = member.ListElementType;
                    var isChildPersistent = IsPersistent(member.ListElementType);
                    if (isChildPersistent) {
                        var myParentMember = type.GetParentMember(hierarchyName);
                        // Example: a parent member named "Parent" gives "Parent=?", with obj bound
                        // as the parameter, so the query selects only this node's direct children.
                        var operate = CriteriaOperator.Parse(string.Format("{0}=?", myParentMember.Name), obj);
                        var objectSpace = XPObjectSpace.FindObjectSpaceByObject(obj);
                        if (objectSpace != null) {
                            // The query reads from the object space and combines the caller's
                            // criteria with the parent condition using AND, instead of filtering
                            // the loaded collection.
                            return objectSpace.GetObjects(child_type, new GroupOperator(GroupOperatorType.And, criteria, operate));
                        }
                    }                    
                }
                else {
                    var member = type.GetChildrenMember(hierarchyName);
                    if (member.IsList) {
                        // Without a criteria the collection value is returned as it is; it is null
                        // if the value does not implement IList.
                        return member.GetValue(obj) as IList;
                    }
                }
            }            
            
            return ApplyCriteriaToNonPersistentIList(obj.GetHierarchyChildren(hierarchyName), criteria);
        }

        /// <summary>
        /// Fills the full name and full path of a new node in each of its type's hierarchies.
        /// </summary>
        public static void AfterConstruction(IHierarchyNode obj, ITypeInfo typeInfo) {
            // Runs the name update before the path update for every hierarchy that the type
            // declares.
            foreach (var hierarchyName in typeInfo.Type.GetHierarchies()) {
                UpdateFullNameAndFullPath(obj, hierarchyName);
            }
        }

        public static void DeletingObject(IHierarchyNode obj) {
            var objectSpace = XPObjectSpace.FindObjectSpaceByObject(obj);
            // A node that is already marked deleted is skipped, so its children are not processed
            // a second time.
            if (objectSpace.IsDeletedObject(obj)) {
                return;
            }
            var info = XafTypesInfo.Instance.FindTypeInfo(obj.GetType());
            var hierarchies = info.Type.GetHierarchies();
            foreach (var name in hierarchies) {                
                var member = info.Type.GetChildrenMember(name);
                if (member == null) {
                    // break, rather than continue, ends the whole loop, so the hierarchies after
                    // this one are not processed either.
                    break;
                }
                var attr = member.FindAttribute<ChildrenPropertyAttribute>();
                if (attr == null) {
                    break;
                }
                // ToList takes a snapshot, so changing the children's parents below does not alter
                // the sequence being walked. The Cast throws if any child is not an
                // IHierarchyNode.
                var items = GetChildren(obj, name).Cast<IHierarchyNode>().ToList();
                switch (attr.DeletingMode) {
                    // Default detaches the children, so they become roots in this hierarchy.
                    case DeletingMode.Default: {
                        foreach (var item in items) {
                            SetParent(item, null, name);
                        }
                        break;
                    }
                    case DeletingMode.Cascade: {
                        if (items.Count > 0) {
                            // Cascade deletes all children with one call to the object space.
                            objectSpace.Delete((IList)items);
                        }
                        break;
                    }
                    case DeletingMode.Restrict: {
                        if (items.Count > 0) {
                            // Restrict stops the deletion with a message shown to the user
                            // whenever any child exists.
                            throw new UserFriendlyException("Нельзя удалить узел, у которого есть подчинённые.");
                        }
                        break;
                    }
                    case DeletingMode.Replacement: {
                        // Replacement moves the children up to the deleted node's own parent; if
                        // that parent is null, they become roots.
                        var parent = GetParent(obj, name);
                        foreach (var item in items) {
                            SetParent(item, parent, name);
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the chain of parents ends in null. Each step calls GetParent twice,
        /// once to test for a self-parent and once to advance.
        /// </summary>
        public static bool CheckCircularReference(IHierarchyNode obj, string hierarchyName = null) {
            if (obj == null) {
                throw new ArgumentNullException("obj");
            }
            var visited = new HashSet<IHierarchyNode>();
            for (var parent = GetParent(obj, hierarchyName); parent != null; parent = GetParent(parent, hierarchyName)) {
                // Same rule as the ITreeNode overload: reaching obj again, a node that is its
                // own parent, or a node met before, means a cycle and returns false.
                if (parent == obj || parent == GetParent(parent, hierarchyName) || !visited.Add(parent)) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A null criteria returns the list unchanged, even if it is null. A non-empty list is
        /// filtered into a new list.
        /// </summary>
        public static IList ApplyCriteriaToNonPersistentIList(IList list, CriteriaOperator criteria) {
            if (criteria == null) {
                return list;
            }
            if (list == null) {
                throw new ArgumentNullException("list");
            }
            if (list.Count == 0) {
                return list;
            }
            var fit = new ExpressionEvaluator(
                new EvaluatorContextDescriptorDefault(list[0].GetType()), criteria);
            return list.Cast<object>().Where(fit.Fit).ToList();
        }

        public static bool IsPersistent(Type type) {
            if (type == null) {
                throw new ArgumentNullException("type");
            }
            var info = XafTypesInfo.Instance.FindTypeInfo(type);
            // A type with no XAF type info counts as not persistent.
            return info != null && info.IsPersistent;
        }

        /// <summary>
        /// Only validates: it returns nothing and throws an ArgumentException naming the attribute
        /// whose member is missing.
        /// </summary>
        public static void ExistMemberInfo(Type type, string hierarchyName = null) {
            if (type == null) {
                throw new ArgumentNullException("type");
            }
            var member1 = type.GetParentMember(hierarchyName);
            if (member1 == null) {
                throw new ArgumentException(string.Format("Не найдено свойство с аттрибутом {0}.", typeof(ParentPropertyAttribute).Name));
            }
            var member2 = type.GetChildrenMember(hierarchyName);
            if (member2 == null) {
                throw new ArgumentException(string.Format("Не найдено свойство с аттрибутом {0}.", typeof(ChildrenPropertyAttribute).Name));
            }
        }

        /// <summary>
        /// Answers without loading the children where possible. Non-persistent nodes or children,
        /// unsaved nodes and the CollectionCount mode filter the collection in memory. Everything
        /// else runs an Exists query on the server.
        /// </summary>
        public static bool GetHasChildren(IHierarchyNode obj, string hierarchyName = null, CriteriaOperator criteria = null) {
            if (obj == null) {
                throw new ArgumentNullException("obj");
            }
            var type = XafTypesInfo.Instance.FindTypeInfo(obj.GetType()).Type;
            var isPersistent = IsPersistent(obj.GetType());
            if (isPersistent) {
                ExistMemberInfo(type, hierarchyName);
                var member = type.GetChildrenMember(hierarchyName);
                var child_type = member.ListElementType;
                var isChildPersistent = IsPersistent(member.ListElementType);
                if (!isChildPersistent) {
                    return ApplyCriteriaToNonPersistentIList(obj.GetHierarchyChildren(hierarchyName), criteria).Count > 0;
                }
                if (child_type.IsInterface) {
                    // A child type that is an interface is queried through the
                    // IPersistentInterfaceData<> type built from it.
                    child_type = typeof(IPersistentInterfaceData<>).MakeGenericType(child_type);
                }
                // The node must also implement ISessionProvider, or this cast throws
                // InvalidCastException.
                var session = ((ISessionProvider)obj).Session;                
                //Если это объект в режиме добавления или если выбранно подсчитывать по коллекции, а не по запросу.
                //В остальных случания это сделаем на сервере.
                if (session.IsObjectToSave(obj) ||
                    member.FindAttribute<ChildrenPropertyAttribute>().GetChildrenCountMode == GetChildrenCountMode.CollectionCount) {
                    return ApplyCriteriaToNonPersistentIList(obj.GetHierarchyChildren(hierarchyName), criteria).Count > 0;
                }
                var myParentMember = type.GetParentMember(hierarchyName);
                var operate = CriteriaOperator.Parse(string.Format("{0}=?", myParentMember.Name), obj);
                CriteriaOperator operateAnd = null;
                if (criteria != null) {
                    operateAnd = new GroupOperator(GroupOperatorType.And, criteria, operate);
                }
                // The parent condition is always applied, and the caller's criteria is added to it
                // with AND only when one is given.
                return (bool)session.Evaluate(child_type, CriteriaOperator.Parse("Exists ()"), operateAnd ?? operate);
            }
            return ApplyCriteriaToNonPersistentIList(obj.GetHierarchyChildren(hierarchyName), criteria).Count > 0;
        }

        /// <summary>
        /// Returns null when there is no writable full path member or no parent member, so the
        /// caller gets no criteria at all. A null obj is not checked and fails on GetType.
        /// </summary>
        public static CriteriaOperator GetAllChildrenCriteria(IHierarchyNode obj, string hierarchyName = null) {
            var type = XafTypesInfo.Instance.FindTypeInfo(obj.GetType()).Type;
            var memberFullPath = type.GetHierarchyMember<HierarchyFullPathPropertyAttribute>(hierarchyName);
            if (memberFullPath == null || memberFullPath.IsReadOnly) {
                return null;
            }
            var memberParent = type.GetHierarchyMember<ParentPropertyAttribute>(hierarchyName);
            if (memberParent == null) {
                return null;
            }
            var path = obj.GetHierarchyNodeFullPath(hierarchyName);
            // Matches every descendant by path prefix and leaves out the node itself. Example:
            // path "1/5" matches "1/5/9" but not "1/5", nor "1/50", because the separator is part
            // of the prefix.
            return CriteriaOperator.Parse(string.Format("StartsWith({0}, ?) AND {0} != ?", memberFullPath.Name), path + "/", path);
        }

        /// <summary>
        /// Starts from obj with its current parent as the context, so obj's full name is built from
        /// the parent's stored full name, or is just obj's own name when there is no parent.
        /// Example: a parent with full name "Root", obj named "A" and a child named "B" give
        /// "Root/A" and "Root/A/B". Each node's value is built from its context's full name at the
        /// moment it is visited.
        /// </summary>
        public static void UpdateFullName(IHierarchyNode obj, string hierarchyName = null, string separator = "/") {
            Func<IHierarchyNode, IHierarchyNode, IHierarchyNode> selectFullName = (context, node) => {
                node.SetHierarchyNodeFullName(context == null ? node.GetHierarchyNodeName(hierarchyName) :
                    string.Format("{0}{1}{2}", context.GetHierarchyNodeFullName(hierarchyName) ?? "", separator, node.GetHierarchyNodeName(hierarchyName) ?? ""), hierarchyName);
                return node;
            };
            try {
                RecursiveHelper.Recursive<IHierarchyNode, IHierarchyNode>(
                    obj.GetHierarchyParent(hierarchyName),
                    new IHierarchyNode[] { obj },
                    (context, node) => { return (node.GetHierarchyChildren(hierarchyName) as IEnumerable<IHierarchyNode>); },
                    selectFullName);
            }
            catch (RecursionCycleExeption ex) {
                // ToDictionary throws ArgumentException if the same node appears twice in
                // CycleItems.
                var dict = ex.CycleItems.OfType<IHierarchyNode>().ToDictionary(a => a);
                // Children that belong to the cycle are filtered out, so recomputing from a cycle
                // member cannot enter the loop again.
                Func<IHierarchyNode, IHierarchyNode, IEnumerable<IHierarchyNode>> selectChildren =
                    (context, node) => { return (node.GetHierarchyChildren(hierarchyName) as IEnumerable<IHierarchyNode>).Where(a => !dict.ContainsValue(a)); };
                foreach (var item in dict.Keys) {
                    // Example: with A and B each the parent of the other and C a child of A, A and
                    // B both become "Cycle" and C becomes "Cycle/C".
                    item.SetHierarchyNodeFullName("Cycle", hierarchyName);
                    RecursiveHelper.Recursive<IHierarchyNode, IHierarchyNode>(
                        item,
                        selectChildren(item, item),
                        selectChildren,
                        selectFullName);
                }
            }
        }
    
        /// <summary>
        /// Uses the same walk as UpdateFullName, but each segment is the node's key as a string
        /// taken from obj's object space. Example: nodes with keys 1, 5 and 9 along a chain give
        /// "1", "1/5" and "1/5/9" when the node with key 1 has no parent. Cycle members get
        /// "Cycle", and their descendants outside the cycle get paths built from it.
        /// </summary>
        public static void UpdateFullPath(IHierarchyNode obj, string hierarchyName = null, string separator = "/") {
            var objectSpace = XPObjectSpace.FindObjectSpaceByObject(obj);
            Func<IHierarchyNode, IHierarchyNode, IHierarchyNode> selectFullPath = (context, node) => {
                var key = objectSpace.GetKeyValueAsString(node);
                node.SetHierarchyNodeFullPath(context == null ? key : string.Format("{0}{1}{2}",
                    context.GetHierarchyNodeFullPath(hierarchyName) ?? "", separator, key ?? ""), hierarchyName);
                return node;
            };
            try {
                RecursiveHelper.Recursive<IHierarchyNode, IHierarchyNode>(
                    obj.GetHierarchyParent(hierarchyName),
                    new IHierarchyNode[] { obj },
                    (context, node) => { return (node.GetHierarchyChildren(hierarchyName) as IEnumerable<IHierarchyNode>); },
                    selectFullPath);
            }
            catch (RecursionCycleExeption ex) {
                var dict = ex.CycleItems.OfType<IHierarchyNode>().ToDictionary(a => a);
                Func<IHierarchyNode, IHierarchyNode, IEnumerable<IHierarchyNode>> selectChildren =
                    (context, node) => { return (node.GetHierarchyChildren(hierarchyName) as IEnumerable<IHierarchyNode>).Where(a => !dict.ContainsValue(a)); };
                foreach (var item in dict.Keys) {
                    item.SetHierarchyNodeFullPath("Cycle", hierarchyName);
                    RecursiveHelper.Recursive<IHierarchyNode, IHierarchyNode>(
                        item,
                        selectChildren(item, item),
                        selectChildren,
                        selectFullPath);
                }
            }                
        }
        
        /// <summary>
        /// The two updates do not read each other's values; both walk the same subtree in turn.
        /// </summary>
        public static void UpdateFullNameAndFullPath(IHierarchyNode obj, string hierarchyName = null, string separator = "/") {                  
            UpdateFullName(obj, hierarchyName, separator);
            UpdateFullPath(obj, hierarchyName, separator);      
        }
    }
}
