/*
 * Computes DateTimeMembers for class nodes extended with IModelClassFilters, feeding the
 * PeriodFilterProperty lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using Fentania.Model;

namespace Fentania.Filters.Model
{
    [DomainLogic(typeof(IModelClassFilters))]
    public static class ModelClassFiltersLogic
    {
        public static ICollection<IModelMember> Get_DateTimeMembers(IModelClassFilters modelExtender)
        {
            CalculatedModelNodeList<IModelMember> List = new CalculatedModelNodeList<IModelMember>();
            // Only members typed exactly DateTime match, so DateTime? members are left out; the
            // as-cast expects the extended node to be an IModelClass.
            List.AddRange(from p in (modelExtender as IModelClass).AllMembers
                          where p.Type == typeof(DateTime)
                          select p);
            return List;
        }
    }
}
