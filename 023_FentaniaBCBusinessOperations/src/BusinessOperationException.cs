/*
 * Wraps a business operation failure, keeping the operation and reusing the inner exception's
 * message. innerException must not be null, because the constructor reads its Message.
 */
using System;
using System.Runtime.Serialization;

namespace Fentania.BC.BusinessOperations
{
    public class BusinessOperationException : Exception
    {
        public IBusinessOperation BusinessOperation { get; private set; }

        public BusinessOperationException(IBusinessOperation businessOperation, Exception innerException) : base(innerException.Message, innerException)
        {
            BusinessOperation = businessOperation;
        }

        protected BusinessOperationException(SerializationInfo info, StreamingContext context) : base(info, context) {}
    }
}
