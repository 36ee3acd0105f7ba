namespace Fentania.BC
{
    /// <summary>
    /// Marks a class whose objects go through states; state owner types are picked among these.
    /// </summary>
    public interface IStateSupport
    {
    }
}
