using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using Fentania.BC.Settings;
using Fentania.FeatureCenter.Settings;
using Fentania.BC;
using Fentania.FeatureCenter.MultipleLookup;
using DevExpress.Xpo;
namespace Fentania.FeatureCenter.Settings
{
    /// <summary>
    /// Так наглядно показано, какие есть типы узлов настроек, но лучше не делать так, чтобы не
    /// распыляться по вопросам: что за ключ и где искать его реализацию
    /// </summary>
    public static class KeysFC
    {
        /// <summary>
        /// A direct cast, so it throws InvalidCastException when the settings model does not
        /// implement IModelKeysFC.
        /// </summary>
        public static GroupsAndKeys.IModelKeysFC KeysFCSettings(this IModelBCSettings iModelBCSettings)
        {
            return ((GroupsAndKeys.IModelKeysFC)iModelBCSettings);
        }
        /// <summary>
        /// Same rule for IModelKeysFCEx; returns its OtherSettings group.
        /// </summary>
        public static GroupsAndKeys.OtherSettings KeysOtherSettings(this IModelBCSettings iModelBCSettings)
        {
            return (((GroupsAndKeys.IModelKeysFCEx)iModelBCSettings).OtherSettings);
        }
    }
}
