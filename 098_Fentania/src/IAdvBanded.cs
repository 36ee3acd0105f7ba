namespace Fentania
{
    /// <summary>
    /// Marks a class whose list views get bands from the "Band" custom attribute of its properties.
    /// </summary>
    public interface IAdvBanded
    {
    }
}
