/*
 * Enumerates selection kinds: none, multiple, by criteria, or all.
 */
namespace Fentania
{
    public enum MultipleSelectionType
    {
        None,
        Multiple,
        Criteria,
        All
    }
}
