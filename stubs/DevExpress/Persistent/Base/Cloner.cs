// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Persistent.Base {
    // Copies a persistent object into a new object of a given class in the same session: the stored,
    // non-key members that both classes have and that are not [NonCloneable].
    public class Cloner {
        public virtual bool IsMemberCloneable(XPMemberInfo memberInfo) {
            return memberInfo.IsPersistent && !memberInfo.IsKey && !memberInfo.HasAttribute(typeof(NonCloneableAttribute));
        }
        public object CloneTo(object sourceObject, Type targetType) {
            if (sourceObject == null) throw new ArgumentNullException("sourceObject");
            Session session = ((ISessionProvider)sourceObject).Session;
            object target = session.GetClassInfo(targetType).CreateNewObject(session);
            XPClassInfo targetInfo = session.GetClassInfo(target);
            foreach (XPMemberInfo member in session.GetClassInfo(sourceObject).Members) {
                XPMemberInfo targetMember = targetInfo.FindMember(member.Name);
                if (targetMember == null || !IsMemberCloneable(member)) continue;
                if (member.IsCollection) {
                    IList targetItems = targetMember.GetValue(target) as IList;
                    IEnumerable sourceItems = member.GetValue(sourceObject) as IEnumerable;
                    if (targetItems == null || sourceItems == null) continue;
                    foreach (object item in sourceItems) targetItems.Add(item);
                }
                else if (!targetMember.IsReadOnly) {
                    targetMember.SetValue(target, member.GetValue(sourceObject));
                }
            }
            return target;
        }
    }
}
