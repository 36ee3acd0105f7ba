/*
 * Computes a folder's caption from the application's Model localization group. It returns null at
 * every step where a lookup finds nothing.
 */
#region Usings

using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using IModelList = DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelLocalizationGroup>;
using Fentania.Utils;

#endregion

namespace Fentania.BC.Model
{
    [DomainLogic(typeof (IModelBCFolder))]
    public class IModelBCFolderLogic
    {
        public static string Get_Caption(IModelBCFolder instance)
        {
            if (instance.Application.Localization==null)
            {
                return null;
            }

            IModelList localization = instance.Application.Localization;

            IModelLocalizationGroup localizationGroup = localization["Model"];

            if (localizationGroup == null)
            {
                return null;
            }

            // If the folder is a member of a model interface, its captions sit under the full name
            // of the interface that owns it. Otherwise they sit under the node's own base
            // interface name.
            IMemberInfo memberInfo = ModelMemberInfoHelper.GetMemberInfo((ModelNode)instance);

            string fullName;
            if (memberInfo == null)
            {
                fullName= ((ModelNode)instance).NodeInfo.BaseInterface.FullName;
            }
            else
            {
                fullName = memberInfo.Owner.FullName;
            }

            if (string.IsNullOrEmpty(fullName))
            {
                return null;
            }

            // Falls back to the base interface group when the owner's group is missing.
            var node = localizationGroup.GetNode(fullName) ?? localizationGroup.GetNode(((ModelNode)instance).NodeInfo.BaseInterface.FullName);
            if (node==null)
            {
                return null;
            }

            string nodeName = instance.Id;
            if (string.IsNullOrEmpty(nodeName))
            {
                return null;
            }


            // Looks for an entry named by Id, such as Model/OwnerType/Classifiers. If that entry
            // is absent, the group node itself is used, and its value is returned when it has one.
            var nodeItem = node.GetNode(nodeName);
            var n = nodeItem??node;
            {
                var item = n as IModelLocalizationItem;
                if (item != null)
                {
                    return item.Value;
                }


            }

            {
                var item = n as IModelLocalizationGroupValue;
                if (item != null)
                {
                    return item.Value;
                }


            }
            
            // Reached when the chosen node is neither a localization item nor a group with a
            // value.
            return null;
        } 
    }
}
