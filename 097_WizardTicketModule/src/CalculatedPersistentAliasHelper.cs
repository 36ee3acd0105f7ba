using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;

namespace Wizard_Ticket.Module
{
    /// <summary>
    /// Gives each persistent member marked [PersistentAlias] its alias as the member's calculated
    /// expression in the types info.
    /// </summary>
    public static class CalculatedPersistentAliasHelper
    {
        public static void CustomizeTypesInfo(ITypesInfo typesInfo)
        {
            foreach (ITypeInfo typeInfo in typesInfo.PersistentTypes)
                foreach (XafMemberInfo member in typeInfo.OwnMembers.OfType<XafMemberInfo>())
                {
                    PersistentAliasAttribute alias = member.FindAttribute<PersistentAliasAttribute>();
                    if (alias != null && member.Expression == null)
                        member.Expression = alias.AliasExpression;
                }
        }
    }
}
