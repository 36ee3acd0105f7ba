// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Model.Core {
    // Loads differences into a model layer and saves them back.
    public abstract class ModelStoreBase {
        public abstract string Name { get; }
        public virtual bool ReadOnly {
            get { return false; }
        }
        public abstract void Load(ModelApplicationBase model);
        public virtual void SaveDifference(ModelApplicationBase model) {
        }
    }
}
