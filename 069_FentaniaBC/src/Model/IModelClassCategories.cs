/*
 * Gives a class model node a read-only Categories child list.
 */
using DevExpress.ExpressApp.Model;

namespace Fentania.BC.Model {
    public interface IModelClassCategories : IModelNode, IModelClass {
        IModelCategories Categories { get; }
    }
}
