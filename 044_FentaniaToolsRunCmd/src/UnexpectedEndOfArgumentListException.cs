/*
 * ApplicationException subtype with no members of its own, so catch blocks can tell it apart by
 * type alone. It offers the usual four constructors.
 */
namespace Fentania.Tools.RunCmd {
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class UnexpectedEndOfArgumentListException : ApplicationException {
        public UnexpectedEndOfArgumentListException() {
        }

        public UnexpectedEndOfArgumentListException(string message)
            : base(message) {
        }

        public UnexpectedEndOfArgumentListException(string message, Exception innerException)
            : base(message, innerException) {
        }

        /// <summary>
        /// Needed so the [Serializable] exception can be deserialized, for example when it crosses
        /// an application domain boundary.
        /// </summary>
        protected UnexpectedEndOfArgumentListException(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }
    }
}
