/*
 * Lets each class model node pick a period filter property from its DateTime members, which
 * ModelClassFiltersLogic computes.
 */
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Model;
using System.Collections.Generic;
using System.ComponentModel;

namespace Fentania.Filters.Model
{
    public interface IModelClassFilters
    {
        [Browsable(false)]
        ICollection<IModelMember> DateTimeMembers { get; }
        [DataSourceProperty("DateTimeMembers")]
        IModelMember PeriodFilterProperty { get; set; }
    }
}
