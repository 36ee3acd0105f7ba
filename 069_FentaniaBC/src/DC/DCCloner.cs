/*
 * Deep-copies an XPO-backed domain-component object into a new object of a given interface type,
 * created in the object space that holds the source. CloneTo or DefaultCloneTo opens a clone
 * session holding a source-to-clone map and a list of references recorded along the way. Nested
 * calls reuse that session; only the outermost call redirects recorded references to their clones
 * and then discards the session. Each object is cloned either by its own IXpoCloneable
 * implementation or member by member. Aggregated members and collections are cloned deeply, other
 * references are shared, and source members the target lacks can be written as text into a member
 * named by NotClonedInfoAttribute.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;

namespace Fentania.BC.DC {
    public class DCCloner {
        /// <summary>
        /// Every reference assigned while cloning, kept so that UpdateReferencesToClonedObjects can
        /// replace referenced sources that were cloned later in the session; null outside a clone
        /// session.
        /// </summary>
        protected List<DCCloneObjectReferenceEntry> ReferencesList { get; private set; }
        /// <summary>
        /// Maps each source object to its clone for one clone session, so a source reached again,
        /// including a cycle back to an object still being cloned, is not cloned twice; null
        /// outside a session.
        /// </summary>
        protected Dictionary<IXPSimpleObject, IXPSimpleObject> SourceToCloneMap { get; private set; }


        /// <summary>
        /// Throws unless both objects are non-null, the member passes IsMemberCloneable, and the
        /// source and target type infos each list this exact IMemberInfo instance.
        /// </summary>
        protected virtual void CheckMemberInObjects(IMemberInfo memberInfo, IXPSimpleObject sourceObject, IXPSimpleObject targetObject) {
            if(sourceObject == null || targetObject == null) {
                throw new Exception("One or more arguments are null.");
            }
            if(!ContainsMember(XafTypesInfo.Instance.FindTypeInfo(sourceObject.GetType()), memberInfo)) {
                throw new Exception(string.Format("Source object doesn't contain member: {0}", memberInfo.Name));
            }
            if(!IsMemberCloneable(memberInfo)) {
                throw new Exception(string.Format("Member \"{0}\" can't be cloned.", memberInfo.Name));
            }
            if(!ContainsMember(XafTypesInfo.Instance.FindTypeInfo(targetObject.GetType()), memberInfo)) {
                throw new Exception(string.Format("Target object doesn't contain member: {0}", memberInfo.Name));
            }
        }
        /// <summary>
        /// Only interface types are accepted as targets; a null source, a null type or a class type
        /// throws. In CloneTo this check runs before a session is opened, so a rejected call leaves
        /// no session state behind.
        /// </summary>
        protected virtual void CheckValues(IXPSimpleObject sourceObject, Type targetType) {
            if(sourceObject == null) {
                throw new Exception("sourceObject refrence is null");
            }
            if(targetType == null) {
                throw new Exception("targetType isn't defined");
            }
            if(!targetType.IsInterface) {
                throw new Exception("Can't clone non interface DomainComponent objects");
            }
        }
        /// <summary>
        /// Collections are validated and handed to CopyCollection, which clones their items only
        /// when the collection is aggregated; every other member goes to CopyMemberValue.
        /// </summary>
        private void CloneMemberValue(IXPSimpleObject sourceObject, IXPSimpleObject targetObject, IMemberInfo mi) {
            if(mi.IsList) {
                CheckMemberInObjects(mi, sourceObject, targetObject);
                CopyCollection(mi, sourceObject, targetObject, mi.IsAggregated);
            }
            else {
                CopyMemberValue(mi, sourceObject, targetObject);
            }
        }
        /// <summary>
        /// A source already in the map returns its clone and nothing is recorded. Otherwise the
        /// object is cloned deeply when createNewObject is set (aggregated members) or returned as
        /// is, and the reference is recorded so that, if that source is cloned later in the
        /// session, the final pass points the target at the clone. A null source gives null.
        /// </summary>
        private IXPSimpleObject CloneReferenceMemberValue(IXPSimpleObject targetObject, IMemberInfo memberInfo, IXPSimpleObject sourceObject, ITypeInfo type, bool createNewObject) {
            if(sourceObject == null) {
                return null;
            }
            if(SourceToCloneMap.ContainsKey(sourceObject)) {
                return SourceToCloneMap[sourceObject];
            }
            IXPSimpleObject clone = createNewObject ? InternalCloneTo(sourceObject, type.Type) : sourceObject;
            RegisterReferencedObject(targetObject, memberInfo, clone);
            return clone;
        }

        /// <summary>
        /// Validates the arguments, opens a session if none is active, and clones. For an outermost
        /// call it fixes up the recorded references and closes the session in finally, so a failure
        /// still leaves the cloner ready for the next call.
        /// </summary>
        public IXPSimpleObject CloneTo(IXPSimpleObject sourceObject, Type targetType) {
            CheckValues(sourceObject, targetType);
            IXPSimpleObject result;
            var updateReferences = StartRecurrentClone();
            try {
                var clone = InternalCloneTo(sourceObject, targetType);
                if(updateReferences) {
                    UpdateReferencesToClonedObjects();
                }
                result = clone;
            }
            finally {
                if(updateReferences) {
                    EndRecurrentClone();
                }
            }
            return result;
        }
        /// <summary>
        /// Compares by IMemberInfo reference, so a member counts only when the type info lists that
        /// same instance.
        /// </summary>
        protected virtual bool ContainsMember(ITypeInfo classInfo, IMemberInfo memberInfo) {
            return classInfo.Members.Any(info => info == memberInfo);
        }
        /// <summary>
        /// A read-only member cannot be assigned, so each cloneable public member of the sub-object
        /// the target already holds is copied from the source's sub-object. Nothing happens when
        /// the target's sub-object is null; a null source sub-object makes CheckMemberInObjects
        /// throw.
        /// </summary>
        public virtual void CopyAggregatedReadOnlyProperty(IMemberInfo memberInfo, IXPSimpleObject sourceObject, IXPSimpleObject targetObject) {
            CheckMemberInObjects(memberInfo, sourceObject, targetObject);
            var clone = (IXPSimpleObject)memberInfo.GetValue(targetObject);
            var source = (IXPSimpleObject)memberInfo.GetValue(sourceObject);
            if(clone == null) {
                return;
            }
            foreach(IMemberInfo mi in GetAllPublicMembers(XafTypesInfo.Instance.FindTypeInfo(clone.GetType())).Where(IsMemberCloneable)) {
                CopyMemberValue(mi, source, clone);
            }
        }
        /// <summary>
        /// The source list is copied into an array first, so it is not enumerated while items are
        /// being added. Non-object items and items that are already clones in this session are
        /// skipped. Each remaining item is cloned when the collection is aggregated, or added as
        /// the same object otherwise, with the reference recorded for the final pass. The method
        /// opens its own session when called outside one.
        /// </summary>
        public virtual void CopyCollection(IMemberInfo memberInfo, IXPSimpleObject sourceObject, IXPSimpleObject targetObject, bool aggregated) {
            if(!memberInfo.IsList) {
                throw new Exception(string.Format("The member '{0}' is not a collection.", memberInfo.Name));
            }
            var updateReferences = StartRecurrentClone();
            try {
                var sourceCollection = (IList)memberInfo.GetValue(sourceObject);
                var sourceItems = new object[sourceCollection.Count];
                sourceCollection.CopyTo(sourceItems, 0);
                foreach(var sourceItem in sourceItems) {
                    if(sourceItem is IXPSimpleObject && !SourceToCloneMap.ContainsValue((IXPSimpleObject)sourceItem)) {
                        var clonedItem = CloneReferenceMemberValue(targetObject, memberInfo, (IXPSimpleObject)sourceItem, XafTypesInfo.Instance.FindTypeInfo(sourceItem.GetType()), aggregated);
                        ((IList)(memberInfo.GetValue(targetObject))).Add(clonedItem);
                    }
                }
                if(updateReferences) {
                    UpdateReferencesToClonedObjects();
                }
            }
            finally {
                if(updateReferences) {
                    EndRecurrentClone();
                }
            }
        }
        /// <summary>
        /// Read-only aggregated or aliased members are filled in place. Any other member is
        /// validated; an object value goes through CloneReferenceMemberValue, which clones deeply
        /// only for aggregated members, and any other value is assigned as is.
        /// </summary>
        public virtual void CopyMemberValue(IMemberInfo memberInfo, IXPSimpleObject sourceObject, IXPSimpleObject targetObject) {
            if(memberInfo.IsReadOnly && (memberInfo.IsAliased || memberInfo.IsAggregated)) {
                CopyAggregatedReadOnlyProperty(memberInfo, sourceObject, targetObject);
                return;
            }
            CheckMemberInObjects(memberInfo, sourceObject, targetObject);
            var sourceValue = memberInfo.GetValue(sourceObject);
            var sourceMemberAsXPObj = sourceValue as IXPSimpleObject;
            if(sourceMemberAsXPObj != null) {
                var clonedMember = CloneReferenceMemberValue(targetObject, memberInfo, sourceMemberAsXPObj, XafTypesInfo.Instance.FindTypeInfo(sourceValue.GetType()),
                    memberInfo.IsAggregated);
                memberInfo.SetValue(targetObject, clonedMember);
            }
            else {
                memberInfo.SetValue(targetObject, memberInfo.GetValue(sourceObject));
            }
        }
        /// <summary>
        /// Creates the clone through the given object space; a subclass can override this to change
        /// how clones are created.
        /// </summary>
        public virtual IXPSimpleObject CreateObject(IObjectSpace objectSpace, Type type) {
            return (IXPSimpleObject)objectSpace.CreateObject(type);
        }
        /// <summary>
        /// Clones are created in the object space that holds the source, found through
        /// XPObjectSpace.
        /// </summary>
        protected virtual IObjectSpace GetObjectSpace(IXPSimpleObject sourceObject) {
            return XPObjectSpace.FindObjectSpaceByObject(sourceObject);
        }

        /// <summary>
        /// Clones one object member by member. The source is mapped to its new clone before any
        /// member is copied, so a reference cycle back to the source resolves to that clone instead
        /// of recursing.
        /// </summary>
        public IXPSimpleObject DefaultCloneTo(IXPSimpleObject sourceObject, Type targetType) {
            IXPSimpleObject result;
            var updateReferences = StartRecurrentClone();
            IXPSimpleObject clone = null;
            try {
                CheckValues(sourceObject, targetType);
                var objectSpace = GetObjectSpace(sourceObject);
                clone = CreateObject(objectSpace, targetType);
                SourceToCloneMap[sourceObject] = clone;
                var sourceMembersInfo = GetAllPublicMembers(XafTypesInfo.Instance.FindTypeInfo(sourceObject.GetType()));
                var targetMembersInfo = GetAllPublicMembers(XafTypesInfo.Instance.FindTypeInfo(targetType));
                var clonedMembersInfo = GetClonedMembers(sourceMembersInfo, targetMembersInfo);

                // Initialization is bracketed while members are set; EndInit runs in finally,
                // after the reference fix-up, even when cloning fails.
                if (clone is ISupportInitialize) ((ISupportInitialize) clone).BeginInit();
                // Aggregated members go first, so the objects they create are already in the map
                // when the non-aggregated pass meets references to them, and those references
                // resolve straight to the clones.
                foreach (var mi in clonedMembersInfo.Where(info => info.IsAggregated)) {
                    CloneMemberValue(sourceObject, clone, mi);
                }
                foreach (var mi in clonedMembersInfo.Where(info => !info.IsAggregated)) {
                    CloneMemberValue(sourceObject, clone, mi);
                }

                // Example: the target type has a NotClonedInfoAttribute naming a string member,
                // and the source has a public writable Code member that the target lacks, holding
                // 'A1'. That string member then ends with the line Code: 'A1', after any text it
                // already held.
                var notClonedInfo = GetNotClonedInfoMemberName(XafTypesInfo.Instance.FindTypeInfo(targetType));
                if(notClonedInfo != null) {
                    var oldValue = (string)notClonedInfo.GetValue(clone);
                    var newValue = FormatNotClonedMemberValues(oldValue, sourceObject,
                        GetNotClonedMembers(sourceMembersInfo, targetMembersInfo));
                    notClonedInfo.SetValue(clone, newValue);
                }
                if(updateReferences) {
                    UpdateReferencesToClonedObjects();
                }
                result = clone;
            }
            finally {
                if(updateReferences) {
                    EndRecurrentClone();
                }
                if (clone != null && clone is ISupportInitialize) ((ISupportInitialize)clone).EndInit();
            }
            return result;
        }
        /// <summary>
        /// Clears and drops both the map and the list, so the next call starts a fresh session;
        /// only the call that opened the session reaches this.
        /// </summary>
        protected virtual void EndRecurrentClone() {
            SourceToCloneMap.Clear();
            SourceToCloneMap = null;
            ReferencesList.Clear();
            ReferencesList = null;
        }
        /// <summary>
        /// Resolves an aliased member by looking up its PersistentAlias expression as a member of
        /// the owning type. Returns null when the member is not aliased, carries no such attribute,
        /// or the expression names no member.
        /// </summary>
        protected IMemberInfo FindAliasMemberInfo(IMemberInfo sourceMemberInfo) {
            Guard.ArgumentNotNull(sourceMemberInfo, "sourceMemberInfo");
            IMemberInfo result = null;
            if(sourceMemberInfo.IsAliased) {
                var aliasAttribute = sourceMemberInfo.FindAttribute<PersistentAliasAttribute>();
                if (aliasAttribute != null)
                    result = sourceMemberInfo.Owner.FindMember(aliasAttribute.AliasExpression);
            }
            return result;
        }

        /// <summary>
        /// Example: with currentValue null and members Code = 'A1' and Note = null, this returns
        /// "Code: 'A1'" and "Note: 'N/A'" joined by CRLF; existing text, when present, stays as the
        /// first line.
        /// </summary>
        protected virtual string FormatNotClonedMemberValues(string currentValue, IXPSimpleObject sourceObject, List<IMemberInfo> notClonedMembersInfo) {
            var values = new List<string>();
            if(currentValue != null)
                values.Add(currentValue);
            object valueObj;
            foreach(var memberInfo in notClonedMembersInfo) {
                valueObj = memberInfo.GetValue(sourceObject);
                values.Add(memberInfo.Name + ": '" + (valueObj == null ? "N/A" : valueObj.ToString()) + "'");
            }
            return string.Join("\r\n", values.ToArray());
        }
        /// <summary>
        /// Only public members take part, so non-public persistent members that IsMemberCloneable
        /// would accept are not picked up directly by DefaultCloneTo.
        /// </summary>
        public virtual List<IMemberInfo> GetAllPublicMembers(ITypeInfo classInfo) {
            return classInfo.Members.Where(info2 => info2.IsPublic).ToList();
        }
        /// <summary>
        /// Keeps target members that the source also has and that carry no NonCloneableAttribute. A
        /// member that fails IsMemberCloneable is replaced by the member its alias points to when
        /// that one is cloneable, so the underlying member is copied instead.
        /// </summary>
        public virtual List<IMemberInfo> GetClonedMembers(List<IMemberInfo> sourceMembersInfo, List<IMemberInfo> targetMembersInfo) {
            var result = new List<IMemberInfo>();
            foreach(var info in targetMembersInfo.Where(info => sourceMembersInfo.Contains(info) && info.FindAttribute<NonCloneableAttribute>() == null)) {
                if(IsMemberCloneable(info)) {
                    result.Add(info);
                }
                else {
                    var aliasInfo = FindAliasMemberInfo(info);
                    if(aliasInfo != null && IsMemberCloneable(aliasInfo)) {
                        result.Add(aliasInfo);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Returns the string member named by NotClonedInfoAttribute on the target type; null when
        /// the attribute is absent or names a missing or non-string member.
        /// </summary>
        protected virtual IMemberInfo GetNotClonedInfoMemberName(ITypeInfo targetType) {
            var attribute = targetType.FindAttribute<NotClonedInfoAttribute>();
            if(attribute != null) {
                var member = targetType.FindMember(attribute.MemberName);
                if(member != null && member.MemberType == typeof(string)) {
                    return member;
                }
            }
            return null;
        }
        /// <summary>
        /// Source members the target lacks, limited to public cloneable ones; these are the values
        /// written into the not-cloned-info text.
        /// </summary>
        public virtual List<IMemberInfo> GetNotClonedMembers(List<IMemberInfo> sourceMembersInfo, List<IMemberInfo> targetMembersInfo) {
            return
                sourceMembersInfo.Where(
                    info => !targetMembersInfo.Contains(info) && IsMemberCloneable(info) && info.IsPublic).ToList();
        }
        /// <summary>
        /// Objects implementing IXpoCloneable clone themselves and are then mapped; all others take
        /// the member-by-member path. A null source gives null.
        /// </summary>
        protected virtual IXPSimpleObject InternalCloneTo(IXPSimpleObject sourceObject, Type targetType) {
            if(sourceObject == null) {
                return null;
            }
            if(typeof(IXpoCloneable).IsAssignableFrom(sourceObject.GetType())) {
                var result = ((IXpoCloneable) sourceObject).CloneTo(targetType);
                SourceToCloneMap[sourceObject] = result;
                return result;
            }
            return DefaultCloneTo(sourceObject, targetType);
        }

        /// <summary>
        /// Example: a public writable non-key property is cloneable. A public read-only one is not,
        /// unless it is aliased to an aggregated member. A collection must also be aggregated or
        /// many-to-many, and a non-public member passes when it is persistent and not a key. A null
        /// member or one with NonCloneableAttribute always gives false.
        /// </summary>
        public virtual bool IsMemberCloneable(IMemberInfo memberInfo) {
            if (memberInfo == null) return false;
            if(memberInfo.FindAttribute<NonCloneableAttribute>() != null) {
                return false;
            }
            bool result = memberInfo.IsPublic && !memberInfo.IsKey && (!memberInfo.IsReadOnly || memberInfo.IsList);
            if(memberInfo.IsList) {
                result &= memberInfo.IsAggregated || memberInfo.IsManyToMany;
            }
            if(!result && memberInfo.IsAliased) {
                var aliasInfo = FindAliasMemberInfo(memberInfo);
                result = aliasInfo != null && aliasInfo.IsAggregated;
            }
            if(!result && !memberInfo.IsPublic) {
                result = memberInfo.IsPersistent && !memberInfo.IsKey;
            }
            return result;
        }
        /// <summary>
        /// Only references between two non-null objects are recorded.
        /// </summary>
        private void RegisterReferencedObject(IXPSimpleObject clonedObject, IMemberInfo memberInfo, IXPSimpleObject referencedObject) {
            if (clonedObject != null && referencedObject != null) {
                ReferencesList.Add(new DCCloneObjectReferenceEntry(clonedObject, memberInfo, referencedObject));
            }
        }

        /// <summary>
        /// Opens a session only when none is active. Returning true tells the caller it owns the
        /// session and must run the fix-up and EndRecurrentClone.
        /// </summary>
        protected virtual bool StartRecurrentClone() {
            if(SourceToCloneMap == null) {
                SourceToCloneMap = new Dictionary<IXPSimpleObject, IXPSimpleObject>();
                ReferencesList = new List<DCCloneObjectReferenceEntry>();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Each recorded reference whose target was itself cloned in this session is switched to
        /// the clone. A single reference is reassigned; a collection item is removed and the clone
        /// appended, so it moves to the end of the list.
        /// </summary>
        protected void UpdateReferencesToClonedObjects() {
            IXPSimpleObject clone;
            foreach(var referencesEntry in ReferencesList) {
                if(SourceToCloneMap.TryGetValue(referencesEntry.ReferencedObject, out clone) && referencesEntry.ReferencedObject != clone) {
                    if(referencesEntry.MemberInfo.IsList) {
                        var list = (IList)referencesEntry.MemberInfo.GetValue(referencesEntry.ClonedObject);
                        list.Remove(referencesEntry.ReferencedObject);
                        list.Add(clone);
                    }
                    else {
                        referencesEntry.MemberInfo.SetValue(referencesEntry.ClonedObject, clone);
                    }
                }
            }
        }
    }
}
