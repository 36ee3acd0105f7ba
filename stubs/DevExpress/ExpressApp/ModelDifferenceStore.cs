// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp {
    // A store of model differences (e.g. a user's): Load fills a model layer, SaveDifference writes
    // a layer (or, given a model, its last layer) back.
    public abstract class ModelDifferenceStore : ModelStoreBase {
    }
}
