/*
 * Exception that keeps the name of the operation it concerns in OperationName. The single-argument
 * constructor builds its message by placing that name as {0} into the active localizer's
 * DuplicateOperationException template. The other constructors pass the given message and inner
 * exception on to ApplicationException.
 */
using System;

namespace Fentania.ManagedOperations
{
    [Serializable]
    public class DuplicateManagedOperationIdException : ApplicationException
    {
        public string OperationName { get; set; }

        public DuplicateManagedOperationIdException(string operationName)
            : this(operationName, string.Format(Localization.ManagedOperationLocalizer.Active.GetLocalizedString(Localization.ManagedOperationStringId.DuplicateOperationException), operationName))
        {
        }
        public DuplicateManagedOperationIdException(string operationName, string message)
            : base(message)
        {
            OperationName = operationName;
        }
        public DuplicateManagedOperationIdException(string operationName, string message, Exception innerException)
            : base(message, innerException)
        {
            OperationName = operationName;
        }
    }
}
