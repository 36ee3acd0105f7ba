/*
 * Event data raised before a business operation method runs. Handlers can set Cancel, inherited
 * from CancelEventArgs, and can fill ShowViewParameters, which each instance creates empty for
 * itself and never replaces.
 */
using DevExpress.ExpressApp;

namespace Fentania.BC.BusinessOperations
{
    public class BusinessOperationExecutingEventArgs : System.ComponentModel.CancelEventArgs, IBusinessOperationEventArgs
    {
        private readonly ShowViewParameters _showViewParameters = new ShowViewParameters();

        public BusinessOperationExecutingEventArgs(BusinessOperationMethod method, IBusinessOperation businessOperation)
        {
            Method = method;
            BusinessOperation = businessOperation;
        }

        public BusinessOperationMethod Method { get; private set; }
        public IBusinessOperation BusinessOperation { get; private set; }
        
        public ShowViewParameters ShowViewParameters
        {
            get { return _showViewParameters; }
        }
    }
}
