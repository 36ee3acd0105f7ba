/*
 * Makes contract step lines act as hierarchy nodes. A node's name is its currency's name, its full
 * name is the slash-joined chain of names from the root down, and its parent and children come
 * from ParentStepLine and ChildrenStepLines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.Persistent.Base;
using DevExpress.Data.Filtering;
using Fentania.DC;
using Fentania.Base;
using Fentania.BC.DC;

namespace Fentania.BC.CD.Relation {
    [DomainLogic(typeof(ContractStepLine))]
    public class ContractStepLineLogic : DomainLogicBase<ContractStepLine> {
        public ContractStepLineLogic(ContractStepLine instance) : base(instance) { }

        public string GetHierarchyNodeName(string hierarchyName = null) {
            // A step line without a currency has an empty name, which leaves an empty segment in
            // the full names of its descendants.
            if (Instance.Currency == null) {
                return String.Empty;
            }
            return Instance.Currency.Name;
        }

        /// <summary>
        /// Returns the parent's full name followed by this node's own name whenever a parent exists.
        /// </summary>
        public string GetHierarchyNodeFullName(string hierarchyName = null) {
            if (Instance.ParentStepLine != null) {
                // Recurses up through the parents: a root named USD with a child named EUR gives
                // "USD/EUR" for the child.
                return Instance.ParentStepLine.GetHierarchyNodeFullName() + "/" + Instance.GetHierarchyNodeName();
            }
            return Instance.GetHierarchyNodeName();
        }

        public IHierarchyNode GetHierarchyParent(string hierarchyName = null) {
            return Instance.ParentStepLine;
        }

        public System.Collections.IList GetHierarchyChildren(string hierarchyName = null) {
            // ToList copies the children into a new list, so changes made to the returned list do
            // not alter the collection.
            return Instance.ChildrenStepLines.ToList();
        }
    }
}
