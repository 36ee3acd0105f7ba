using DevExpress.ExpressApp.Model;

namespace Fentania.Editors.Win.Model
{
    /// <summary>
    /// The bands of a banded list view, filled by ModelListViewBandsNodesGenerator.
    /// </summary>
    [ModelNodesGenerator(typeof(ModelListViewBandsNodesGenerator))]
    public interface IModelListViewBands : IModelNode, IModelList<IModelListViewBand>
    {
    }
}
