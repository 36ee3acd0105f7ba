/*
 * Makes the collection held in one property of a parent node look like a hierarchy node of its
 * own, sitting between that parent and the parent's children. Its name is the property's name, its
 * parent is the wrapped target, and its children are the property's value read from the target.
 * Its full name is built from the target's full name, while its full path is always empty and
 * every setter ignores its input. Nothing is cached, so each call reads the target again.
 */
using System;
using System.Collections;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;

namespace Fentania.Base {
    [Obsolete("This class is now obsolete")]
    public class HierarchyNodeChildrenWrapper : IHierarchyNode {
        [Obsolete("This property is now obsolete")]
        public IHierarchyNode Target { get; private set; }

        [Obsolete("This property is now obsolete")]
        public IMemberInfo ChildrenProperty { get; private set; }

        /// <summary>
        /// Both arguments are required and are never replaced after construction, because the
        /// property setters are private.
        /// </summary>
        public HierarchyNodeChildrenWrapper(IHierarchyNode target, IMemberInfo childrenProperty) {
            if (target == null) {
                throw new ArgumentNullException("target");
            }
            if (childrenProperty == null) {
                throw new ArgumentNullException("childrenProperty");
            }
            Target = target;
            ChildrenProperty = childrenProperty;
        }

        [Obsolete("This method is now obsolete")]
        public string GetHierarchyNodeName(string hierarchyName = null) {
            return ChildrenProperty.Name;
        }

        [Obsolete("This method is now obsolete")]
        public string GetHierarchyNodeFullName(string hierarchyName = null) {
            // Example: a target whose full name is "Root" and a children property named "Items"
            // give "Root/Items".
            return string.Format("{0}{1}{2}", Target.GetHierarchyNodeFullName(hierarchyName), "/", GetHierarchyNodeName(hierarchyName));
        }

        /// <summary>
        /// Left empty so that the wrapper's name, full name and parent stay derived from the target
        /// and the property.
        /// </summary>
        [Obsolete("This method is now obsolete")]
        public void SetHierarchyNodeFullName(string value, string hierarchyName = null) {
        }

        [Obsolete("This method is now obsolete")]
        public string GetHierarchyNodeFullPath(string hierarchyName = null) {
            return string.Empty;
        }

        [Obsolete("This method is now obsolete")]
        public void SetHierarchyNodeFullPath(string value, string hierarchyName = null) {
        }

        [Obsolete("This method is now obsolete")]
        public void SetHierarchyParent(IHierarchyNode parent, string hierarchyName = null) {
        }

        [Obsolete("This method is now obsolete")]
        public IHierarchyNode GetHierarchyParent(string hierarchyName = null) {
            return Target;
        }

        [Obsolete("This method is now obsolete")]
        public IList GetHierarchyChildren(string hierarchyName = null) {
            var info = XafTypesInfo.Instance.FindTypeInfo(Target.GetType());
            // Returns null when the property's value does not implement IList.
            return ChildrenProperty.GetValue(Target) as IList;
        }
    }
}
