/*
 * Merges a collection source's named criteria into one AND filter for child lookups. It drops the
 * hierarchy editor's own entry, null entries and the empty-collection marker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Utils;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;

namespace Fentania.Editors
{
    public static class HierarchyNodeInterfaceHelper
    {
        public static string HierarchyNodePropertyEditorKey = "HierarchyNodePropertyEditor";

        /// <summary>
        /// Example: {HierarchyNodePropertyEditor: A, Filter: B} gives And(B). An empty dictionary,
        /// or one left with only skipped entries, gives null.
        /// </summary>
        public static CriteriaOperator GetChildrenCriteriaOperator(LightDictionary<string, CriteriaOperator> Criteria)
        {
            if (Criteria.Count == 0)
            {
                return null;
            }
            // The work is done on a copy, so the removal below leaves the caller's dictionary
            // unchanged.
            var criteriaCopy = new LightDictionary<string, CriteriaOperator>(Criteria.ReadByNonExistentKeyMode);
            Criteria.CopyTo(criteriaCopy);
            if (criteriaCopy.ContainsKey(HierarchyNodePropertyEditorKey))
            {
                criteriaCopy.Remove(HierarchyNodePropertyEditorKey);
            }
            CriteriaOperator[] clauses = null;
            if (criteriaCopy.Count > 0)
            {
                clauses = criteriaCopy.Values.Where(a => !Object.ReferenceEquals(null, a) && !a.Equals(CollectionSourceBase.EmptyCollectionCriteria)).ToArray();
            }
            if (clauses != null && clauses.Any())
            {
                return new GroupOperator(GroupOperatorType.And, clauses);
            }
            return null;
        }
    }
}
