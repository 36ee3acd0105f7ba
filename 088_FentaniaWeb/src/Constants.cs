/*
 * Holds the appSettings key that names the application's base URL.
 */
namespace Fentania.Web
{
    public static class Constants
    {
        public const string ApplicationUrlConfigurationKey = @"ApplicationUrl";
    }
}
