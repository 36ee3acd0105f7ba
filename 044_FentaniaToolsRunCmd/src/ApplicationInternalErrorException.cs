/*
 * Declares an ApplicationException subtype with only the four conventional exception constructors,
 * which pass message, inner exception or serialization data straight to the base class.
 */
using System;
using System.Runtime.Serialization;

namespace Fentania.Tools.RunCmd
{
    public class ApplicationInternalErrorException : ApplicationException
    {
        public ApplicationInternalErrorException() { }
        public ApplicationInternalErrorException(string message) : base(message) { }
        public ApplicationInternalErrorException(string message, Exception innerException) : base(message, innerException) { }
        protected ApplicationInternalErrorException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
