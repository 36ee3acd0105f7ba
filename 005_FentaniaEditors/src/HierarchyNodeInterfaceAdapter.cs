/*
 * Adapts hierarchy nodes to the tree list interface. Each call reads the hierarchy name from the
 * provider at call time, so switching the provider's current hierarchy changes later answers
 * without a new adapter.
 */
using DevExpress.ExpressApp.TreeListEditors;
using DevExpress.ExpressApp.Model;
using Fentania.Base;
using DevExpress.Xpo.DB;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Editors;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;


namespace Fentania.Editors
{
    public class HierarchyNodeInterfaceAdapter : TreeNodeInterfaceAdapter
    {
        private readonly ICurrentHierarchyProvider _currentHierarchyName;
        /// <summary>
        /// Optional extra filter, applied only to child lookups and the has-children test.
        /// GetParent ignores it.
        /// </summary>
        private readonly CriteriaOperator _criteria;
        public HierarchyNodeInterfaceAdapter(ICurrentHierarchyProvider currentHierarchyName, CriteriaOperator criteria = null)
        {
            _currentHierarchyName = currentHierarchyName;
            _criteria = criteria;

        }
        public override bool HasChildren(object nodeObject)
        {
            return HierarchyNodePersistentHelper.GetHasChildren((IHierarchyNode)nodeObject, _currentHierarchyName.CurrentHierarchyName, _criteria);
        }
        public override object GetParent(object nodeObject)
        {
            // A null node has no parent and no display text. HasChildren and GetChildren hand null
            // on to the persistent helper.
            if (nodeObject == null)
                return null;
            return ((IHierarchyNode)nodeObject).GetHierarchyParent(_currentHierarchyName.CurrentHierarchyName);
        }
        public override IEnumerable GetChildren(object nodeObject)
        {
            return HierarchyNodePersistentHelper.GetChildren((IHierarchyNode)nodeObject, _currentHierarchyName.CurrentHierarchyName, _criteria);
        }
        public override string GetDisplayPropertyValue(object nodeObject)
        {
            if (nodeObject == null)
                return null;
            return ((IHierarchyNode)nodeObject).GetHierarchyNodeName(_currentHierarchyName.CurrentHierarchyName);
        }
        public override string DisplayPropertyName
        {
            get
            {
                return "Name";
            }
        }
    }
}
