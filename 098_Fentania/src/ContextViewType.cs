/*
 * Names the view kinds a context may target: any, detail, list, or none.
 */
namespace Fentania
{
    public enum ContextViewType
    {
        Any,
        DetailView,
        ListView,
        None
    }
}
