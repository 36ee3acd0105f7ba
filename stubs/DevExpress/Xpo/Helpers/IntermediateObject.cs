// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo.Helpers {
    // One link of a many-to-many association: the association's name and the keys of the two
    // objects. Left is the end whose "Class.Member" sorts first.
    public class IntermediateObject : XPBaseObject {
        object left, right;
        string leftKey, rightKey;

        public IntermediateObject(Session session) : base(session) { }
        [Key(true)]
        public Guid Oid { get; set; }
        public string AssociationName { get; set; }
        public string LeftKey {
            get { return left != null ? Session.KeyText(left) : leftKey; }
            set { leftKey = value; }
        }
        public string RightKey {
            get { return right != null ? Session.KeyText(right) : rightKey; }
            set { rightKey = value; }
        }

        internal static bool IsLeft(XPMemberInfo member, XPMemberInfo otherEnd) {
            return string.CompareOrdinal(member.Owner.FullName + "." + member.Name, otherEnd.Owner.FullName + "." + otherEnd.Name) < 0;
        }
        // The links of the association that hold owner on its side (new links included, deleted left out).
        internal static List<IntermediateObject> Find(Session session, string associationName, object owner, bool ownerIsLeft) {
            string ownerKey = session.KeyText(owner);
            return session.Select(session.GetClassInfo(typeof(IntermediateObject)), null, PersistentCriteriaEvaluationBehavior.InTransaction)
                .Cast<IntermediateObject>()
                .Where(l => l.AssociationName == associationName && (ownerIsLeft ? l.LeftKey : l.RightKey) == ownerKey).ToList();
        }
        internal static void Link(Session session, string associationName, object owner, bool ownerIsLeft, object item) {
            IntermediateObject link = new IntermediateObject(session);
            link.AssociationName = associationName;
            link.left = ownerIsLeft ? owner : item;
            link.right = ownerIsLeft ? item : owner;
        }
        // Whether the link was made to the object itself (in its session), not only read with its key.
        internal bool Holds(object theObject) {
            return ReferenceEquals(left, theObject) || ReferenceEquals(right, theObject);
        }
        internal object GetOther(XPClassInfo otherClass, bool ownerIsLeft, Type itemInterface) {
            string key = ownerIsLeft ? RightKey : LeftKey;
            if (key == null || otherClass.KeyProperty == null) return null;
            object id = Data.Utils.InvariantValueText.FromText(key, otherClass.KeyProperty.MemberType);
            object other = Session.GetObjectByKey(otherClass, id);
            // A domain component list may link an entity of another component that has its item interface.
            if (other == null && itemInterface != null) {
                ExpressApp.DC.TypesInfo typesInfo = (ExpressApp.DC.TypesInfo)ExpressApp.XafTypesInfo.Instance;
                other = typesInfo.EntityInterfaces.Where(itemInterface.IsAssignableFrom).Select(typesInfo.FindEntityClass)
                    .Where(c => c != null && c != otherClass.ClassType).Select(c => Session.GetObjectByKey(Session.GetClassInfo(c), id)).FirstOrDefault(o => o != null);
            }
            return other;
        }
    }
}
