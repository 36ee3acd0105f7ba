using System;

namespace Fentania.BC.BusinessOperations
{
    /// <summary>
    /// Предоставляет данные для события CreateCustomBusinessOperation.
    /// </summary>
    public class CreateCustomBusinessOperationInstanceEventArgs : EventArgs
    {
        /// <summary>
        /// The id of the operation being created, which is also the key that selects the
        /// per-operation handlers.
        /// </summary>
        public string BusinessOperationId { get; private set; }
        /// <summary>
        /// Возвращает или задает экземпляр бизнес-операции, создаваемой в событии.
        /// </summary>
        public IBusinessOperation BusinessOperationInstance { get; set; }
        /// <summary>
        /// Leaving BusinessOperationInstance null makes the controller fall back to creating the
        /// instance from the model.
        /// </summary>
        public CreateCustomBusinessOperationInstanceEventArgs(string businessOperationId) {
            BusinessOperationId = businessOperationId;
        }
    }
}
