/*
 * Lets a list view model node pick its own period filter property from DateTime members. Left
 * unset, it takes the class's setting, or null when the view has no class.
 */
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Model;
using System.Collections.Generic;
using System.ComponentModel;

namespace Fentania.Filters.Model
{
    public interface IModelListViewLanvafenFilters
    {
        [Browsable(false)]
        ICollection<IModelMember> DateTimeMembers { get; }
        [DataSourceProperty("DateTimeMembers")]
        [ModelValueCalculator("ModelClass == null ? null : ((IModelClassFilters)this.ModelClass).PeriodFilterProperty")]
        IModelMember PeriodFilterProperty { get; set; }
    }
}
