/*
 * A cloner that also copies association list members, even when the base rule rejects them.
 */
using System.Reflection;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;


namespace Fentania.XF {
    public class XFCloner:Cloner {
        public override bool IsMemberCloneable(XPMemberInfo memberInfo) {
            return base.IsMemberCloneable(memberInfo)||IsAssociationListType(memberInfo);
        }
         
        bool IsAssociationListType(XPMemberInfo memberInfo) {
            // Calls XPMemberInfo's non-public IsAssociationListType through reflection on every
            // check.
            return (bool)typeof(XPMemberInfo).GetMethod("IsAssociationListType",BindingFlags.Instance|BindingFlags.NonPublic).Invoke(memberInfo,null);
        }
    }
}
