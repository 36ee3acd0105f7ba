/*
 * Model node holding the shared filter period's nullable start and end.
 */
using DevExpress.ExpressApp.Model;
using System;

namespace Fentania.Filters.Model
{
    public interface IModelFiltersActivePeriod : IModelNode
    {
        DateTime? StartDate { get; set; }
        DateTime? EndDate { get; set; }
    }
}
