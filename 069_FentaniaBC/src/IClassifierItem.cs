using Fentania.Base;

namespace Fentania.BC
{
    /// <summary>
    /// A classifier item, found by its code.
    /// </summary>
    public interface IClassifierItem : ICodeSupport
    {
    }
}
