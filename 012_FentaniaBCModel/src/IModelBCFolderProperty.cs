using DevExpress.ExpressApp.Model;

namespace Fentania.BC.Model
{
    /// <summary>
    /// A folder node whose children are BC nodes of one kind, looked up by Id.
    /// </summary>
    public interface IModelBCFolderProperty<T> : IModelBCFolder, IModelList<T> where T : IModelBCNode
    {
    }
}
