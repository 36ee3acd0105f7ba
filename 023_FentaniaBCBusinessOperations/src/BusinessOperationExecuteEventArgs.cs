using System.ComponentModel;
using DevExpress.ExpressApp;

namespace Fentania.BC.BusinessOperations {
    // Defines event parameters for events handled when executing or rolling back a Business Operation.
    public class BusinessOperationExecuteEventArgs : HandledEventArgs, IBusinessOperationEventArgs {
        /// <summary>
        /// Created once per event args instance, so every handler of the same event sees and edits
        /// the same parameters.
        /// </summary>
        private readonly ShowViewParameters _showViewParameters = new ShowViewParameters();
        // Initializes an instance of the BusinessOperationExecuteEventArgs class.
        public BusinessOperationExecuteEventArgs(BusinessOperationMethod method, IBusinessOperation businessOperation) {
            Method = method;
            BusinessOperation = businessOperation;
        }
        // Gets the type of the event - a Business Operation was executed or rolled back.
        public BusinessOperationMethod Method { get; private set; }
        // Gets the Business Operation affected by method. 
        public IBusinessOperation BusinessOperation { get; private set; }
        /// <summary>
        /// Handlers set view details here to have a view shown once the operation has been executed
        /// or rolled back.
        /// </summary>
        public ShowViewParameters ShowViewParameters {
            get { return _showViewParameters; }
        }
    }
}
