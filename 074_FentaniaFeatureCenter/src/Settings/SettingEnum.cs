/*
 * Five values numbered 1 to 5; zero, the enum's default, has no named member.
 */
namespace Fentania.FeatureCenter.Settings
{
    public enum SettingEnum
    {
        Value1 = 1,
        Value2,
        Value3,
        Value4,
        Value5
    }
}
