/*
 * Holds per-instance helper logic for a wrapped domain object. It lazily resolves the object's
 * object space, type info and key, and builds cached collections for members linked through weak
 * references. GetWeakList finds the member, then reuses or creates an XPCollection filtered on the
 * back-reference's target type and key. The collection stays in CustomPropertyStore until Dispose,
 * which disposes the stored IDisposable values. OnDeleted removes aggregated domain component
 * lists together with the instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Xpo.Helpers;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;

namespace Fentania.DC {
    public class DomainLogicBase<T> : IDisposable where T : class {
        Dictionary<IMemberInfo, object> _CustomPropertyStore;
        IObjectSpace _ObjectSpace;
        ITypeInfo _TypeInfo;
        public DomainLogicBase(T instance) {
            if (instance == null) {
                throw new ArgumentNullException("instance");
            }
            this.Instance = instance;
        }
        protected T Instance { get; private set; }
        protected IObjectSpace ObjectSpace {
            get {
                // Cached after the first successful lookup; a null result is not kept, so the
                // lookup repeats until an object space is found.
                return _ObjectSpace ?? (_ObjectSpace = XPObjectSpace.FindObjectSpaceByObject(Instance));
            }
        }
        protected ITypeInfo TypeInfo {
            get {
                return _TypeInfo ?? (_TypeInfo = XafTypesInfo.Instance.FindTypeInfo(Instance.GetType()));
            }
        }
        public virtual void Dispose() {
            // Only the object space cache is reset here; the cached type info stays.
            Instance = null;
            _ObjectSpace = null;
            if(_CustomPropertyStore != null) {
                foreach(IDisposable disposable in _CustomPropertyStore.Values.OfType<IDisposable>()) {
                    disposable.Dispose();
                }
                _CustomPropertyStore.Clear();
                _CustomPropertyStore = null;
            }
        }
        protected object InstanceId {
            get {
                // Requires Instance to be an ISessionProvider; the key is read through the
                // object's own session.
                return (Instance as ISessionProvider).Session.GetKeyValue(Instance);
            }
        }
        protected Dictionary<IMemberInfo, object> CustomPropertyStore {
            get {
                return _CustomPropertyStore ?? (_CustomPropertyStore = new Dictionary<IMemberInfo, object>());
            }
        }
        protected IList<TDetails> GetWeakList<TDetails>(string memberName) {
            IMemberInfo memberInfo = TypeInfo.FindMember(memberName);
            if(memberInfo == null) {
                throw new InvalidOperationException(string.Format("Can't find member '{0}' for '{1}'", memberName, TypeInfo));
            }
            object result;
            // TryGetValue leaves result null for a member not seen before, so each member's
            // collection is created once and reused on later calls.
            CustomPropertyStore.TryGetValue(memberInfo, out result);
            XPCollection<TDetails> weakList = (XPCollection<TDetails>)result;
            if (weakList == null) {
                weakList = CreateWeakList<TDetails>(memberInfo);
                CustomPropertyStore[memberInfo] = weakList;
            }
            return weakList;
        }
        protected virtual XPCollection<TDetails> CreateWeakList<TDetails>(IMemberInfo memberInfo) {
            BackReferencePropertyAttribute backReferencePropertyAttribute = memberInfo.FindAttribute<BackReferencePropertyAttribute>();
            if(backReferencePropertyAttribute == null) {
                throw new InvalidOperationException(string.Format("Can't find '{0}' for member '{1}'", typeof(BackReferencePropertyAttribute).FullName, memberInfo));
            }
            IMemberInfo backReferenceMemberInfo = memberInfo.ListElementTypeInfo.FindMember(backReferencePropertyAttribute.PropertyName);
            if(backReferenceMemberInfo == null) {
                throw new InvalidOperationException(string.Format("Can't find member '{0}' for '{1}' specified by '{2}' for member '{3}'", 
                    backReferencePropertyAttribute.PropertyName, memberInfo.ListElementTypeInfo, typeof(BackReferencePropertyAttribute).FullName, memberInfo));
            }
            Session session = ((XPObjectSpace)ObjectSpace).Session;
            // Example: a member whose BackReferencePropertyAttribute names Owner yields
            // "Owner.TargetType = ? AND Owner.TargetKey = ?". The criteria are bound to the
            // instance's XPO object type and to its key converted by XPWeakReference.KeyToString.
            CriteriaOperator criteria = CriteriaOperator.Parse(string.Format("{0}.TargetType = ? AND {0}.TargetKey = ?", backReferenceMemberInfo.Name), session.GetObjectType(Instance), XPWeakReference.KeyToString(ObjectSpace.GetKeyValue(Instance)));
            var list = new XPCollection<TDetails>(session, criteria);
            // Items added to the collection are pointed back at Instance. An XPWeakReference
            // member gets a new reference object if it is empty, and then has its Target set. An
            // XPWeakReferenceStruct member is replaced by the value from SetTargetObject. Other
            // member types get no handler.
            if (backReferenceMemberInfo.MemberType == typeof(XPWeakReference)) {
                list.ListChanged += delegate (object sender, ListChangedEventArgs args) {
                    if (args.ListChangedType != ListChangedType.ItemAdded)
                        return;
                    TDetails details = list[args.NewIndex];
                    if (backReferenceMemberInfo.GetValue(details) == null) {
                        backReferenceMemberInfo.SetValue(details, ObjectSpace.CreateObject<XPWeakReference>());
                    }
                    ((XPWeakReference)backReferenceMemberInfo.GetValue(details)).Target = Instance;
                };
            }
            else if (backReferenceMemberInfo.MemberType == typeof(Fentania.Base.XPWeakReferenceStruct)) {
                list.ListChanged += delegate (object sender, ListChangedEventArgs args) {
                    if (args.ListChangedType != ListChangedType.ItemAdded)
                        return;
                    TDetails details = list[args.NewIndex];
                    backReferenceMemberInfo.SetValue(details, Fentania.Base.XPWeakReferenceStruct.SetTargetObject(Instance, ObjectSpace));
                };
            }
            // With finalization suppressed, the collection is released only through Dispose, which
            // disposes the values held in CustomPropertyStore.
            GC.SuppressFinalize(list);
            return list;
        }
        public virtual void OnDeleted() {
            if(ObjectSpace != null) {
                // Only aggregated list members whose element type is a domain component are
                // deleted, and the list object from GetValue is passed to Delete as a whole.
                foreach (IMemberInfo memberInfo in TypeInfo.Members.Where(a => a.IsAggregated && a.IsList && a.ListElementTypeInfo != null && a.ListElementTypeInfo.IsDomainComponent)) {
                    ObjectSpace.Delete(memberInfo.GetValue(Instance));
                }
            }
        }
    }
}
