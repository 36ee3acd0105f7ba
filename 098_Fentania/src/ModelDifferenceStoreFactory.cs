using System;
using DevExpress.ExpressApp;

namespace Fentania {
    /// <summary>
    /// Creates the user model difference store. Handlers of CustomizeModelDifferenceSoreParams
    /// add parts to the code that tells one user's stores apart, before each store is made.
    /// </summary>
    public abstract class ModelDifferenceStoreFactory {
        public event EventHandler<CustomizeModelDifferenceStoreParamsEventArgs> CustomizeModelDifferenceSoreParams;
        public ModelDifferenceStore CreateStore() {
            var parms = new CustomizeModelDifferenceStoreParamsEventArgs();
            if (CustomizeModelDifferenceSoreParams != null)
                CustomizeModelDifferenceSoreParams(this, parms);
            return CreateStoreCore(parms);
        }
        protected abstract ModelDifferenceStore CreateStoreCore(CustomizeModelDifferenceStoreParamsEventArgs parms);
    }
}
