/*
 * Extends the XAF server permission processor so that each core step (is-granted, object read
 * criteria and member read criteria) first computes the base result. It then raises a matching
 * event whose args hold that result, and uses the handler's value only if Handled was set. A
 * static set lets chosen types skip security checks. Member lookups that throw ArgumentException
 * become an empty criteria list when the member is unknown or lies in a struct.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;

namespace Fentania.Security
{
    public class FentaniaServerPermissionRequestProcessor : ServerPermissionRequestProcessor
    {
        public FentaniaServerPermissionRequestProcessor(IPermissionDictionary permissions) : base(permissions) { }

        public const string BaseGrantedKey = "BaseIsGranted";

        public event EventHandler<CustomIsGrantedEventArgs> CustomIsGranted;
        public event EventHandler<CustomGetSelectObjectCriteriaEventArgs> CustomGetSelectObjectCriteria;
        public event EventHandler<CustomGetSelectMemberCriteriaEventArgs> CustomGetSelectMemberCriteria;


        /// <summary>
        /// Static, so it is shared by all processor instances. It is created lazily on first access
        /// to SecurityExcludedTypes.
        /// </summary>
        private static ISet<Type> _securityExcludedTypes;
        public static ISet<Type> SecurityExcludedTypes
        {
            get { return _securityExcludedTypes ?? (_securityExcludedTypes = new HashSet<Type>()); }
        }

        protected override bool IsSecuredType(Type type)
        {
            // Reads the field directly so that a check does not create an empty set.
            if (_securityExcludedTypes != null && _securityExcludedTypes.Contains(type))
            {
                return false;
            }
            return base.IsSecuredType(type);
        }

        protected virtual void OnCustomIsGranted(CustomIsGrantedEventArgs e)
        {
            if (CustomIsGranted != null)
            {
                CustomIsGranted(this, e);
            }
        }

        protected virtual void OnGetSelectObjectCriteria(CustomGetSelectObjectCriteriaEventArgs e)
        {
            if (CustomGetSelectObjectCriteria != null)
            {
                CustomGetSelectObjectCriteria(this, e);
            }
        }

        protected virtual void OnGetSelectMemberCriteria(CustomGetSelectMemberCriteriaEventArgs e)
        {
            if (CustomGetSelectMemberCriteria != null)
            {
                CustomGetSelectMemberCriteria(this, e);
            }
        }

        protected override bool IsGrantedCore(ServerPermissionRequest permissionRequest, IPermissionDictionary permissions,
            bool needToCheckBackReference)
        {
            // The base result is always computed, even when a handler will override it.
            var baseIsGranted = base.IsGrantedCore(permissionRequest, permissions, needToCheckBackReference);
            var args = new CustomIsGrantedEventArgs(permissionRequest, permissions, needToCheckBackReference, baseIsGranted);
            OnCustomIsGranted(args);
            if (!args.Handled)
            {
                // Without Handled, only the base entry counts, and entries that handlers added are
                // ignored.
                return args.IsGranted[BaseGrantedKey];
            }
            // Converts the list to one bool by ANDing all of its entries.
            return args.IsGranted;
        }

        protected override IList<string> GetSelectObjectCriteriaCore(Type type, IPermissionDictionary permissions)
        {
            var baseCriteria = base.GetSelectObjectCriteriaCore(type, permissions);
            var args = new CustomGetSelectObjectCriteriaEventArgs(type, permissions, baseCriteria);
            OnGetSelectObjectCriteria(args);
            if (!args.Handled)
            {
                return baseCriteria;
            }
            return args.Criteria;
        }

        protected override IList<string> GetSelectMemberCriteriaCore(Type type, IPermissionDictionary permissions, string memberName)
        {
            IList<string> baseCriteria;
            // When the base throws ArgumentException, the exception is rethrown if the type is
            // unknown or the member exists outside a struct. Otherwise an empty list is returned
            // without raising the event.
            try {
                baseCriteria = base.GetSelectMemberCriteriaCore(type, permissions, memberName);
            }
            catch (ArgumentException) {
                var typeInfo = XafTypesInfo.Instance.FindTypeInfo(type);
                if (typeInfo == null)
                    throw;
                var memberInfo = typeInfo.FindMember(memberName);
                if (memberInfo != null && !memberInfo.IsInStruct)
                    throw;
                return new List<string>();
            }
            var args = new CustomGetSelectMemberCriteriaEventArgs(type, permissions, memberName, baseCriteria);
            OnGetSelectMemberCriteria(args);
            if (!args.Handled)
            {
                return baseCriteria;
            }
            return args.Criteria;
        }
    }
}
