/*
 * ApplicationException subtype that the parser throws when a switch lacks its required value; Main
 * catches it, prints its message and then shows the usage text.
 */
using System;
using System.Runtime.Serialization;

namespace Fentania.Tools.RunCmd
{
    public class ArgumenExpectedException : ApplicationException
    {
        public ArgumenExpectedException() { }
        public ArgumenExpectedException(string message) : base(message) { }
        public ArgumenExpectedException(string message, Exception innerException) : base(message, innerException) { }
        protected ArgumenExpectedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
