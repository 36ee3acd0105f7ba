using DevExpress.ExpressApp.Model;

namespace Fentania.BC.Numerators.Model {
    /// <summary>
    /// The numerator links of a class: each names a string property and the numerator that fills it.
    /// </summary>
    public interface IModelClassNumerators : IModelNode, IModelList<IModelNumeratorLink> {
    }
}
