// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Model {
    // Something that takes its settings from the model and writes them back.
    public interface IModelSynchronizable {
        void ApplyModel();
        void SynchronizeModel();
    }
}
