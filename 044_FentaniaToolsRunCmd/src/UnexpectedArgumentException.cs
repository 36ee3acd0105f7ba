/*
 * Exception type for an unexpected command-line argument, derived from ApplicationException. It
 * adds no members, only the four usual constructors.
 */
namespace Fentania.Tools.RunCmd {
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class UnexpectedArgumentException : ApplicationException {
        public UnexpectedArgumentException() {
        }

        public UnexpectedArgumentException(string message)
            : base(message) {
        }

        public UnexpectedArgumentException(string message, Exception innerException)
            : base(message, innerException) {
        }

        /// <summary>
        /// This constructor lets the [Serializable] exception be rebuilt from serialized data.
        /// </summary>
        protected UnexpectedArgumentException(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }
    }
}
