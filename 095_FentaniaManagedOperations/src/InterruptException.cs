/*
 * Exception whose default message is the active localizer's ManagedOperationCanceled string. The
 * other two constructors hand the given message, and optionally an inner exception, straight to
 * ApplicationException.
 */
using System;
using Fentania.ManagedOperations.Localization;

namespace Fentania.ManagedOperations
{
    [Serializable]
    public class InterruptException : ApplicationException
    {
        public InterruptException()
            : this(ManagedOperationLocalizer.Active.GetLocalizedString(ManagedOperationStringId.ManagedOperationCanceled))
        {
        }
        public InterruptException(string message)
            : base(message)
        {
        }
        public InterruptException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
