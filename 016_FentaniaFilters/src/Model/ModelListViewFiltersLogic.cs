/*
 * Computes DateTimeMembers for list view nodes from the members of the view's class, feeding the
 * list view's PeriodFilterProperty lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;

namespace Fentania.Filters.Model
{
    [DomainLogic(typeof(IModelListViewLanvafenFilters))]
    public static class ModelListViewFiltersLogic
    {
        public static ICollection<IModelMember> Get_DateTimeMembers(IModelListViewLanvafenFilters modelExtender)
        {
            CalculatedModelNodeList<IModelMember> List = new CalculatedModelNodeList<IModelMember>();
            IModelListView listView = modelExtender as IModelListView;
            // With no list view or no model class, the returned list is empty and the lookup
            // offers nothing.
            if (listView != null && listView.ModelClass != null)
            {
                // Exact type match, so nullable DateTime members are not offered.
                List.AddRange(from p in listView.ModelClass.AllMembers
                              where p.Type == typeof(DateTime)
                              select p);
            }
            return List;
        }
    }
}
