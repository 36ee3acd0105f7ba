/*
 * Declares application-model interfaces that describe settings keys and groups: bool, int, string
 * and date-time keys are grouped through IModelBCSettingsGroup, and attributes attach model
 * defaults to them. IModelKeysFC builds on two base key sets and adds a FeatureCenterSettings
 * group that holds Group1.
 */
using System;
using System.Resources;

using DevExpress.ExpressApp.Model;
using DevExpress.Xpo;

using Fentania.BC.Settings;

namespace Fentania.FeatureCenter.Settings.GroupsAndKeys {
    public interface IModelKeysFCEx {
        OtherSettings OtherSettings { get; }
    }
    public interface OtherSettings : IModelBCSettingsGroup {
        /// <summary>
        /// AllowWrite false in the model makes the Date key not writable by default.
        /// </summary>
        [ModelDefault("AllowWrite", "false")]
        IModelKeyDateTime Date { get; }
    }

    public interface IModelKeysFCBase1 {
        IModelKeyBool KeyBool { get; }
        IModelKeyInt KeyInt { get; }
        IModelKeyString KeyString { get; }
    }
    /// <summary>
    /// Redeclares KeyInt and KeyString with new, hiding the base members so a derived interface can
    /// attach its own attributes; IModelKeysFC does this for KeyString.
    /// </summary>
    public interface IModelKeysFCBase2 : IModelKeysFCBase1 {
        new IModelKeyInt KeyInt { get; }
        new IModelKeyString KeyString { get; }
    }
    public interface IModelKeysFC : IModelKeysFCBase2 {
        new IFeatureCenterSettings FeatureCenterSettings { get; }

        /// <summary>
        /// At this level, the model defaults give KeyString a value, a tooltip and AllowWrite
        /// false.
        /// </summary>
        [ModelDefault("Value", "Default value with code.")]
        [ModelDefault("ToolTip", "ToolTip with code.")]
        [ModelDefault("AllowWrite", "false")]
        new IModelKeyString KeyString { get; }
    }

    public interface IFeatureCenterSettings : IModelBCSettingsGroup {
        Group1 Group1 { get; }

        [ModelDefault("Value", "Settings slice 'FeatureCenter'.")]
        new IModelKeyString KeyString { get; }
        new IModelKeyBool KeyBool { get; }
    }

    public interface Group1 : IModelBCSettingsGroup {
        /// <summary>
        /// Marked Obsolete, so uses of Group1.KeyBool in code are flagged as obsolete.
        /// </summary>
        [Obsolete]
        IModelKeyBool KeyBool { get; }
        IPesistentObject PesistentObject { get; }
        IModelSettingEnum EnumSetting { get; }
    }

}
