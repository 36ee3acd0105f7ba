using Fentania.BC.Settings;

namespace Fentania.FeatureCenter.Settings
{
    /// <summary>
    /// Settings key holding a SettingEnum value (logic: IModelSettingEnumLogic).
    /// </summary>
    public interface IModelSettingEnum : IModelBCSettingsItem<SettingEnum> { }

    /// <summary>
    /// Settings key holding a PersistensObject record (logic: IModelDepartmentKeyLogic).
    /// </summary>
    public interface IPesistentObject : IModelBCSettingsObjectItem<PersistensObject> { }
}
