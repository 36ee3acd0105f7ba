using DevExpress.ExpressApp;

namespace Fentania.BC.BusinessOperations {
    // Defines the interface for the BusinessOperationExecuteEventArgs class.
    // The IBusinessOperationEventArgs interface contains properties that 
    // specify the type of the event - a Business Operation is executed or rolled back,
    // the Business Operation affected by the event and the object parameters for opening Views.
    public interface IBusinessOperationEventArgs {
        /// <summary>
        /// Tells handlers whether the event comes from Execute or from Rollback, since both share
        /// these args.
        /// </summary>
        BusinessOperationMethod Method { get; }
        IBusinessOperation BusinessOperation { get; }
        /// <summary>
        /// Handlers fill this in to have a view opened after the operation completes.
        /// </summary>
        ShowViewParameters ShowViewParameters { get; }
    }
}
