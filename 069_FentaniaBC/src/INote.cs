namespace Fentania.BC
{
    /// <summary>
    /// Marks a note object.
    /// </summary>
    public interface INote
    {
    }
}
