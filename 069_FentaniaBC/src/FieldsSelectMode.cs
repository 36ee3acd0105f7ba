/*
 * Chooses whether field sets are combined by intersection or by union.
 */
namespace Fentania.BC
{
    public enum FieldsSelectMode
    {
        Intersect = 0,

        Union = 1
    }
}
