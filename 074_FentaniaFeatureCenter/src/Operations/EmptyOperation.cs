/*
 * Operation stage that does no work, usable as a baseline.
 */
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.ManagedOperations;

namespace Fentania.FeatureCenter.Operations {
    [NonPersistent]
    public class EmptyOperation {

        #region Конструктор
        public EmptyOperation(XafApplication app) {
        }
        #endregion

        #region Stage1
        public void Stage1(IManagedOperation operation) {
        }
        #endregion
    }
}
