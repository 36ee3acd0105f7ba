namespace Fentania.Commands
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Describes the exception raised when registering a
    /// duplicate command in the <see cref="CommandRegistry"/>.
    /// </summary>
    /// <remarks>
    /// A command can be only registered once in a 
    /// <see cref="CommandRegistry"/> collection.
    /// </remarks>
    internal class CommandAlreadyRegisteredException : ApplicationException
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="CommandAlreadyRegisteredException"/> class.
        /// </summary>
        public CommandAlreadyRegisteredException() 
        {
            /* no body */    
        }

        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="CommandAlreadyRegisteredException"/> class.
        /// </summary>
        /// <param name="message">The exception message.</param>
        public CommandAlreadyRegisteredException(string message) 
            : base(message) 
        {
            /* no body */ 
        }

        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="CommandAlreadyRegisteredException"/> class.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="innerException">The original exception.</param>
        public CommandAlreadyRegisteredException(
            string message, Exception innerException) 
            : base(message, innerException)
        {
            /* no body */ 
        }

        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="CommandAlreadyRegisteredException"/> class.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        protected CommandAlreadyRegisteredException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            /* no body */
        }

        #endregion // Constructors
    }
}
