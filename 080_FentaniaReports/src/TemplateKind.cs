/*
 * Three template categories; the unnumbered members take 0, 1 and 2 in order.
 */
namespace Fentania.Reports
{
    public enum TemplateKind
    {
        Distribute,
        System,
        User
    }
}
