/*
 * Extension method that treats an operation manager as finalized when its status has any of the
 * Cancelled, Completed or TimeExpired flags set, tested with one bitwise mask.
 */
namespace Fentania.ManagedOperations
{
    public static class IOperationManagerHelper
    {
        public static bool IsFinalized(this IOperationManager operationManager)
        {
            return (operationManager.OperationStatus & (ManagedOperationStatus.Cancelled | ManagedOperationStatus.Completed | ManagedOperationStatus.TimeExpired)) != 0;
        }
    }
}
