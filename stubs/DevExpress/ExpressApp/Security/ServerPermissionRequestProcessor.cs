// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

namespace DevExpress.ExpressApp.Security {
    // Answers permission requests on objects and members from the permissions of the current user.
    public class ServerPermissionRequestProcessor : PermissionRequestProcessorBase<ServerPermissionRequest>, ISelectDataSecurity {
        private readonly IPermissionDictionary permissions;

        public ServerPermissionRequestProcessor(IPermissionDictionary permissions) {
            this.permissions = permissions;
        }

        public override bool IsGranted(ServerPermissionRequest permissionRequest) {
            return IsGrantedCore(permissionRequest, permissions, true);
        }
        public IList<string> GetSelectObjectCriteria(Type type) {
            return GetSelectObjectCriteriaCore(type, permissions);
        }
        public IList<string> GetSelectMemberCriteria(Type type, string memberName) {
            return GetSelectMemberCriteriaCore(type, permissions, memberName);
        }

        // Persistent types and the strategy's additional secured types are secured; other objects are free.
        protected virtual bool IsSecuredType(Type type) {
            if (type == null) return false;
            if (SecurityStrategy.AdditionalSecuredTypes.Contains(type)) return true;
            DC.ITypeInfo typeInfo = XafTypesInfo.Instance.FindTypeInfo(type);
            return typeInfo != null && typeInfo.IsPersistent;
        }

        protected virtual bool IsGrantedCore(ServerPermissionRequest permissionRequest, IPermissionDictionary permissions, bool needToCheckBackReference) {
            Type type = permissionRequest.ObjectType;
            string operation = permissionRequest.Operation;
            if (!IsSecuredType(type) || permissions.FindFirst<IsAdministratorPermission>() != null) return true;
            if (permissions.GetPermissions<TypeOperationPermission>().Any(p => p.Operation == operation && p.ObjectType.IsAssignableFrom(type)))
                return true;
            object target = permissionRequest.TargetObject;
            if (target == null) return false;
            if (permissions.GetPermissions<ObjectOperationPermission>().Any(p => p.Operation == operation && p.ObjectType.IsAssignableFrom(type) && Fit(target, p.Criteria)))
                return true;
            return !string.IsNullOrEmpty(permissionRequest.MemberName) &&
                permissions.GetPermissions<MemberOperationPermission>().Any(p => p.Operation == operation && p.ObjectType.IsAssignableFrom(type) && p.HasMember(permissionRequest.MemberName) && Fit(target, p.Criteria));
        }

        // Criteria (any of which lets an object be read): none when the whole type may be read,
        // "1 = 0" when nothing may be.
        protected virtual IList<string> GetSelectObjectCriteriaCore(Type type, IPermissionDictionary permissions) {
            return ReadCriteria(type, permissions, null);
        }

        // The same for one member; the member must exist on the type.
        protected virtual IList<string> GetSelectMemberCriteriaCore(Type type, IPermissionDictionary permissions, string memberName) {
            if (TypeDescriptor.GetProperties(type)[memberName] == null)
                throw new ArgumentException(string.Format("The '{0}' member was not found in '{1}'.", memberName, type), "memberName");
            return ReadCriteria(type, permissions, memberName);
        }

        private IList<string> ReadCriteria(Type type, IPermissionDictionary permissions, string memberName) {
            if (!IsSecuredType(type) || permissions.FindFirst<IsAdministratorPermission>() != null || permissions.GetPermissions<TypeOperationPermission>().Any(p => p.Operation == SecurityOperations.Read && p.ObjectType.IsAssignableFrom(type)))
                return new List<string>();
            List<string> result = permissions.GetPermissions<ObjectOperationPermission>()
                .Where(p => p.Operation == SecurityOperations.Read && p.ObjectType.IsAssignableFrom(type))
                .Select(p => p.Criteria).ToList();
            if (memberName != null) {
                result.AddRange(permissions.GetPermissions<MemberOperationPermission>()
                    .Where(p => p.Operation == SecurityOperations.Read && p.ObjectType.IsAssignableFrom(type) && p.HasMember(memberName))
                    .Select(p => p.Criteria));
            }
            if (result.Any(string.IsNullOrEmpty)) return new List<string>();
            if (result.Count == 0) result.Add("1 = 0");
            return result;
        }

        private static bool Fit(object target, string criteria) {
            if (string.IsNullOrEmpty(criteria)) return true;
            return new ExpressionEvaluator(new EvaluatorContextDescriptorDefault(target.GetType()), CriteriaOperator.Parse(criteria)).Fit(target);
        }
    }
}
