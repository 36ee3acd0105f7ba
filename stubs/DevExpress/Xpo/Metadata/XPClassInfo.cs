// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo.Metadata {
    // A persistent class: its members found by reflection, its key and its base class.
    public class XPClassInfo {
        List<XPMemberInfo> members;
        XPMemberInfo keyProperty;
        bool keySearched;

        internal XPClassInfo(XPDictionary dictionary, Type classType) {
            Dictionary = dictionary;
            ClassType = classType;
        }

        public XPDictionary Dictionary { get; private set; }
        public Type ClassType { get; private set; }
        public string FullName {
            get { return ClassType.FullName; }
        }
        /// <summary>
        /// The table name here is always the class's short name; XPO also uses a name given by
        /// [Persistent] on the class, and a ParentTable-mapped class uses its base class's table.
        /// </summary>
        public string TableName {
            get { return ClassType.Name; }
        }
        public string AssemblyName {
            get { return ClassType.Assembly.GetName().Name; }
        }
        public bool IsAbstract {
            get { return ClassType.IsAbstract; }
        }
        public bool IsPersistent {
            get { return typeof(IXPSimpleObject).IsAssignableFrom(ClassType) && !ClassType.IsDefined(typeof(NonPersistentAttribute), false); }
        }
        public XPClassInfo BaseClass {
            get {
                Type baseType = ClassType.BaseType;
                return baseType != null && typeof(IXPSimpleObject).IsAssignableFrom(baseType) ? Dictionary.GetClassInfo(baseType) : null;
            }
        }
        public IList<XPMemberInfo> Members {
            get {
                if (members == null) members = BuildMembers();
                return members;
            }
        }
        public IEnumerable<XPMemberInfo> PersistentProperties {
            get { return Members.Where(m => m.IsPersistent); }
        }
        public IEnumerable<XPMemberInfo> CollectionProperties {
            get { return Members.Where(m => m.IsCollection); }
        }
        // The member marked [Key], else a member named Oid.
        public XPMemberInfo KeyProperty {
            get {
                if (!keySearched) {
                    keyProperty = PersistentProperties.FirstOrDefault(m => m.IsKey)
                        ?? PersistentProperties.FirstOrDefault(m => m.Name == "Oid");
                    keySearched = true;
                }
                return keyProperty;
            }
        }

        public XPMemberInfo FindMember(string memberName) {
            return Members.FirstOrDefault(m => m.Name == memberName);
        }
        public XPMemberInfo GetMember(string memberName) {
            XPMemberInfo member = FindMember(memberName);
            if (member == null) throw new ArgumentException(string.Format("The '{0}' class has no '{1}' member.", FullName, memberName));
            return member;
        }
        public XPMemberInfo GetPersistentMember(string memberName) {
            XPMemberInfo member = FindMember(memberName);
            return member != null && member.IsPersistent ? member : null;
        }
        public bool IsAssignableTo(XPClassInfo other) {
            return other != null && other.ClassType.IsAssignableFrom(ClassType);
        }
        public object CreateNewObject(Session session) {
            return Activator.CreateInstance(ClassType, session);
        }
        public object CreateObject(Session session) {
            return CreateNewObject(session);
        }
        public object GetId(object theObject) {
            return KeyProperty == null ? null : KeyProperty.GetValue(theObject);
        }
        public Attribute FindAttributeInfo(Type attributeType) {
            return (Attribute)ClassType.GetCustomAttributes(attributeType, true).FirstOrDefault();
        }
        public bool HasAttribute(Type attributeType) {
            return FindAttributeInfo(attributeType) != null;
        }

        // The stored members of an object, as an insert or update writes them.
        public static IEnumerable<XPMemberInfo> GetPropertiesListForUpdateInsert(Session session, object theObject, bool isUpdate, bool addDelayedReference) {
            // isUpdate and addDelayedReference are ignored here, so an insert and an update both
            // get every persistent member, key included; in XPO these arguments change which
            // members are listed.
            return session.GetClassInfo(theObject).PersistentProperties.ToList();
        }

        public override string ToString() {
            return FullName;
        }

        List<XPMemberInfo> BuildMembers() {
            List<XPMemberInfo> result = new List<XPMemberInfo>();
            XPClassInfo baseClass = BaseClass;
            if (baseClass != null) result.AddRange(baseClass.Members);
            // XPBaseObject and XPCustomObject add no members here; in XPO, XPCustomObject brings
            // service members such as GCRecord and OptimisticLockField.
            if (ClassType == typeof(XPBaseObject) || ClassType == typeof(XPCustomObject)) return result;
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            IEnumerable<MemberInfo> declared = ClassType.GetProperties(flags).Where(p => p.GetIndexParameters().Length == 0)
                .Cast<MemberInfo>().Concat(ClassType.GetFields(flags).Where(f => f.IsPublic || f.IsDefined(typeof(PersistentAttribute), true)));
            foreach (MemberInfo member in declared) {
                PropertyInfo property = member as PropertyInfo;
                if (property != null && (property.GetGetMethod() == null && !property.IsDefined(typeof(PersistentAttribute), true))) continue;
                result.RemoveAll(m => m.Name == member.Name);
                result.Add(new XPMemberInfo(this, member));
            }
            return result;
        }
    }
}
