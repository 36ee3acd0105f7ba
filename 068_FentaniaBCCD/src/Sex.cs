/*
 * Sex values used by Person and Employee; Male is 0 and Female is 1.
 */
namespace Fentania.BC.CD
{
    public enum Sex
    {
        Male,
        Female
    }
}
