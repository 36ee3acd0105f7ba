/*
 * Two model extensions: a list view flag that shows the checkbox column in multiple lookups, and a
 * CriteriaApplyChildren flag defaulting to false.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;

namespace Fentania.Editors.Model
{
    public interface IModelListViewMultipleLookup : IModelListView
    {
        [Description("Sets the visibility of the column with checkboxes.")]
        bool MultipleLookupByCheckboxes { get; set; }       
    }

    public interface IModelCriteriaApplyChildren
    {
        [DefaultValue(false)]
        bool CriteriaApplyChildren { get; set; }
    }

}
