/*
 * Callback delegate taking the operation method, the business operation and view-display
 * parameters.
 */
using DevExpress.ExpressApp;

namespace Fentania.BC.BusinessOperations {
    public delegate void BusinessOperationAction(BusinessOperationMethod method, IBusinessOperation businessOperation, ShowViewParameters showViewParameters);
}
