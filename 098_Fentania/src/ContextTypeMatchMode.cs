/*
 * Chooses whether a context matches the exact type, its successors, or both.
 */
namespace Fentania
{
    public enum ContextTypeMatchMode
    {
        ObjectTypeOrSuccessors,
        ExactObjectType,
        SuccessorsOnly
    }
}
