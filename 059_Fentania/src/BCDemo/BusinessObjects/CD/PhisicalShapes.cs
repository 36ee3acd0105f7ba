/*
 * Lists the shapes that a physical specification's Shape can take.
 */
namespace Fentania.BCDemo.BusinessObjects.CD
{
    /// <summary>
    /// Each member has a fixed explicit number, and 0 is the value an unset Shape holds.
    /// </summary>
    public enum PhisicalShapes
    {
        НеОпределён = 0,
        Цилиндр = 1,
        Отливка = 2,
        Кубик = 3,
        Лист = 4,
        Кольцо = 5,
        СферодвижШтамп = 6,
        Труба = 7,
        Channel = 8,
        Шестигранник = 9,
        Уголок = 10,
        Тавр = 11,
        DoubleT = 12,
        ПокупныеИзделия = 13,
        Канат = 14
    }
}
