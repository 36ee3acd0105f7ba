/*
 * Lists the candidate parent members for the explorer list editor. These are the class's own and
 * interface members, with duplicates removed by Union, whose type can hold the class itself and
 * which are persistent. Without a ModelClass the list is empty.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;

namespace Fentania.Editors.Web.Model {
    [DomainLogic(typeof(IModelExplorerListEditor))]
    public static class IModelExplorerListEditor_Logic {
        public static IList<IModelMember> Get_AvailableParentMembers(IModelExplorerListEditor instance)
        {
           var result = new List<IModelMember>();
            if (instance.ModelClass != null)
            {
                result = instance.ModelClass.OwnMembers.Union(instance.ModelClass.InterfaceLinks.SelectMany(a => a.Interface.OwnMembers)).Where(a => a.MemberInfo.MemberType.IsAssignableFrom(instance.ModelClass.TypeInfo.Type) && a.MemberInfo.IsPersistent).ToList();
            }
            return result;
        }
    }
}
