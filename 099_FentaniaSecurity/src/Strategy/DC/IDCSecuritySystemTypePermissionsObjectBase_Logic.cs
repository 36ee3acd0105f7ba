/*
 * Domain logic for the DC type-permission interface. It creates and removes child member and
 * object permission records, and turns the record's Allow flags into operation permissions.
 * GetPermissions emits each allowed operation for the generated XPO entity type, when one exists,
 * and again for the target type itself. It then appends what the child member and object
 * permission records report. Get_Object supplies a display name for the target type.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.DC.Xpo;
using DevExpress.ExpressApp.Security.Strategy;

namespace Fentania.Security.Strategy.DC {
    [DomainLogic(typeof(IDCSecuritySystemTypePermissionsObjectBase))]
    public class IDCSecuritySystemTypePermissionsObjectBase_Logic {
        /// <summary>
        /// The new record is created in the given object space and added to the instance's
        /// collection, so it is saved when that space commits.
        /// </summary>
        public IDCSecuritySystemMemberPermissionsObject CreateMemberPermissionsObject(IDCSecuritySystemTypePermissionsObjectBase instance, IObjectSpace objectSpace) {
            IDCSecuritySystemMemberPermissionsObject res = objectSpace.CreateObject<IDCSecuritySystemMemberPermissionsObject>();
            instance.MemberPermissions.Add(res);
            return res;
        }
        public IDCSecuritySystemObjectPermissionsObject CreateObjectPermissionsObject(IDCSecuritySystemTypePermissionsObjectBase instance, IObjectSpace objectSpace) {
            IDCSecuritySystemObjectPermissionsObject res = objectSpace.CreateObject<IDCSecuritySystemObjectPermissionsObject>();
            instance.ObjectPermissions.Add(res);
            return res;
        }
        /// <summary>
        /// Unlinks the record before deleting it, so the collection keeps no reference to a deleted
        /// record.
        /// </summary>
        public void DropMemberPermissionsObject(IDCSecuritySystemTypePermissionsObjectBase instance, IObjectSpace objectSpace, IDCSecuritySystemMemberPermissionsObject obj) {
            instance.MemberPermissions.Remove(obj);
            objectSpace.Delete(obj);
        }
        public void DropObjectPermissionsObject(IDCSecuritySystemTypePermissionsObjectBase instance, IObjectSpace objectSpace, IDCSecuritySystemObjectPermissionsObject obj) {
            instance.ObjectPermissions.Remove(obj);
            objectSpace.Delete(obj);
        }
        public IEnumerable<IOperationPermission> GetPermissions(IDCSecuritySystemTypePermissionsObjectBase instance) {
            List<IOperationPermission> res = new List<IOperationPermission>();
            // With no TargetType the result is empty, and child records are not consulted.
            if (instance.TargetType != null) {
                ITypeInfo targetTypeInfo = XafTypesInfo.Instance.FindTypeInfo(instance.TargetType);
                if (targetTypeInfo != null) {
                    // Assumes the type info's Source is an XpoTypeInfoSource, since the casts
                    // throw InvalidCastException otherwise. A null result skips only the
                    // entity-type permissions.
                    Type helperEntityType = ((XpoTypeInfoSource)((BaseInfo)targetTypeInfo).Source).GetGeneratedEntityType(instance.TargetType);
                    if (helperEntityType != null) {
                        if (instance.AllowRead) res.Add(new TypeOperationPermission(helperEntityType, SecurityOperations.Read));
                        if (instance.AllowWrite) res.Add(new TypeOperationPermission(helperEntityType, SecurityOperations.Write));
                        if (instance.AllowCreate) res.Add(new TypeOperationPermission(helperEntityType, SecurityOperations.Create));
                        if (instance.AllowDelete) res.Add(new TypeOperationPermission(helperEntityType, SecurityOperations.Delete));
                        if (instance.AllowNavigate) res.Add(new TypeOperationPermission(helperEntityType, SecurityOperations.Navigate));
                    }
                }
                // Example: with AllowRead and AllowWrite set and a generated entity type present,
                // four permissions result, Read and Write for the entity type and then Read and
                // Write for TargetType, before any child permissions.
                if (instance.AllowRead) res.Add(new TypeOperationPermission(instance.TargetType, SecurityOperations.Read));
                if (instance.AllowWrite) res.Add(new TypeOperationPermission(instance.TargetType, SecurityOperations.Write));
                if (instance.AllowCreate) res.Add(new TypeOperationPermission(instance.TargetType, SecurityOperations.Create));
                if (instance.AllowDelete) res.Add(new TypeOperationPermission(instance.TargetType, SecurityOperations.Delete));
                if (instance.AllowNavigate) res.Add(new TypeOperationPermission(instance.TargetType, SecurityOperations.Navigate));
                foreach (IDCSecuritySystemMemberPermissionsObject info in instance.MemberPermissions) {
                    res.AddRange(info.GetPermissions());
                }
                foreach (IDCSecuritySystemObjectPermissionsObject info in instance.ObjectPermissions) {
                    res.AddRange(info.GetPermissions());
                }
            }
            return res;
        }
        /// <summary>
        /// No nested providers, because child permissions are already flattened into
        /// GetPermissions.
        /// </summary>
        public IEnumerable<IOperationPermissionProvider> GetChildren(IDCSecuritySystemTypePermissionsObjectBase instance) {
            return new IOperationPermissionProvider[0];
        }
        /// <summary>
        /// Prefers the model class caption looked up by full type name. It falls back to the short
        /// type name when that caption is null or empty.
        /// </summary>
        public string Get_Object(IDCSecuritySystemTypePermissionsObjectBase instance) {
            if (instance.TargetType == null) {
                return null;
            }
            else {
                string caption = DevExpress.ExpressApp.Utils.CaptionHelper.GetClassCaption(instance.TargetType.FullName);
                if (string.IsNullOrEmpty(caption))
                    return instance.TargetType.Name;
                return caption;
            }
        }
    }
}
