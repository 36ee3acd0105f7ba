/*
 * Seven-day enum with implicit values, Monday as 0 through Sunday as 6.
 */
namespace Fentania.FeatureCenter.DefaultValue
{
    public enum Week
    {
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday,
        Sunday
    }
}
