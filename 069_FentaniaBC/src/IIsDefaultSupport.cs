namespace Fentania.BC
{
    /// <summary>
    /// Интерфейс для использования для элементов справочника как признак выбранного элемента по умолчанию
    /// </summary>
    public interface IIsDefaultSupport
    {
        bool IsDefault { get; set; }
    }
}
