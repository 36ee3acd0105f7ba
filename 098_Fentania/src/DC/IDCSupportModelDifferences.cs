namespace Fentania.DC
{
    /// <summary>
    /// Marks a domain component user whose model differences are kept with the user.
    /// </summary>
    public interface IDCSupportModelDifferences
    {
    }
}
