/*
 * Model folder holding the term nodes of the BC model.
 */
namespace Fentania.BC.Model
{
    public interface IModelBCTerms : IModelBCFolderProperty<IModelBCTerm>
    {
    }
}
