/*
 * Adds an ActivePeriod child node to the application model's Options.
 */
using DevExpress.ExpressApp.Model;

namespace Fentania.Filters.Model
{
    public interface IModelOptionsFilters : IModelOptions, IModelNode
    {
        IModelFiltersActivePeriod ActivePeriod { get; }
    }
}
