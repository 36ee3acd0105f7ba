/*
 * Extension method that views a list view model as IModelCriteriaApplyChildren; the as-cast yields
 * null when the node does not implement that extension.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Editors;
using Fentania.Editors;
using Fentania.Editors.Model;

namespace Fentania.Editors.Model
{
    public static class ModelCriteriaApplyChildren
    {
        public static IModelCriteriaApplyChildren CriteriaApplyChildren(this IModelListView iModelListView)
        {
            return iModelListView as IModelCriteriaApplyChildren;
        }
    }
}
