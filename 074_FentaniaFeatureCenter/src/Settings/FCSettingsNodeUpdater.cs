/*
 * When the settings node carries the feature-center keys, the updater passes the Group1 KeyBool
 * node and the outer KeyBool node to the inherited Update. Otherwise it leaves the node untouched.
 */
using Fentania.FeatureCenter.Settings.GroupsAndKeys;
using Fentania.BC.Settings;

namespace Fentania.FeatureCenter.Settings
{
    public class FCSettingsNodeUpdater : SettingsNodeUpdater
    {
        public override void UpdateSettingsNode(IModelBCSettings node)
        {
            IModelKeysFC nodeFeatureCenter = node as IModelKeysFC;
            if (nodeFeatureCenter == null) return;

            IModelKeyBool nodeFeatureCenterKeyBool = nodeFeatureCenter.FeatureCenterSettings.Group1.KeyBool;
            IModelKeyBool nodeFeatureCenterKeyBoolOuter = nodeFeatureCenter.FeatureCenterSettings.KeyBool;
            Update(nodeFeatureCenterKeyBool, nodeFeatureCenterKeyBoolOuter);        
        }
    }
}
