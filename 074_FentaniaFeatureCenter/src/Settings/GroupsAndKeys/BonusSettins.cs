using DevExpress.ExpressApp.DC;
using Fentania.BC.Settings;
using Fentania.BC;
using DevExpress.Persistent.BaseImpl;
using DevExpress.ExpressApp.Model;

namespace Fentania.FeatureCenter.Settings.GroupsAndKeys
{
    /// <summary>
    /// Логика для пользовательского интерфейса по управлению настройками
    /// </summary>
    [DomainLogic(typeof(IModelSettingEnum))]
    public class IModelSettingEnumLogic : IModelBCSettingsItemLogic<SettingEnum, IModelSettingEnum>
    {
        /// <summary>
        /// Ties the generic settings-item logic to IModelSettingEnum, with SettingEnum as its value
        /// type.
        /// </summary>
        public IModelSettingEnumLogic(IModelSettingEnum instance) : base(instance) { }
    }

    /// <summary>
    /// Логика для пользовательского интерфейса по управлению настройками
    /// </summary>
    [DomainLogic(typeof(IPesistentObject))]
    public class IModelDepartmentKeyLogic : IModelBCSettingsXPObjectItemLogic<PersistensObject, IPesistentObject>
    {
        /// <summary>
        /// Same binding for IPesistentObject, whose value is a PersistensObject record.
        /// </summary>
        public IModelDepartmentKeyLogic(IPesistentObject instance) : base(instance) { }
    }
}
