// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Win.Templates {
    // Applies the model to a template's parts and writes their settings back.
    [ToolboxItem(false)]
    public class ModelSynchronizationManager : Component {
        public ModelSynchronizationManager() {
            ModelSynchronizableComponents = new List<IModelSynchronizable>();
        }
        public ModelSynchronizationManager(IContainer container) : this() {
            if (container != null) container.Add(this);
        }
        public List<IModelSynchronizable> ModelSynchronizableComponents { get; private set; }
        public void ApplyModel() {
            foreach (IModelSynchronizable item in ModelSynchronizableComponents) item.ApplyModel();
        }
        public void SynchronizeModel() {
            foreach (IModelSynchronizable item in ModelSynchronizableComponents) item.SynchronizeModel();
        }
    }
}
