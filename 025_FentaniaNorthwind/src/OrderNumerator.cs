namespace Fentania.Northwind
{
    using BC.Numerators;
    /// <summary>
    /// Пример объявления нумератора объектов Order для библиотеки Fentania.Numerators 
    /// </summary>
    public class OrderNumerator : CustomNumerator
    {
        public OrderNumerator(NumeratorManager manager = null) : 
            base(manager)
        {
            // The index is padded to six digits, so index 42 is formatted as 000042.
            Template = "{0:<INDEX>,000000}";
        }
    }
}
