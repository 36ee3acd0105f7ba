/*
 * Supplies domain logic for an object-level permission object in a DC security model. Its read,
 * write, delete and navigate flags become ObjectOperationPermission instances filtered by its
 * Criteria. Each effective value is a tri-state combining its own flag with the matching flag of
 * the owning type permission, and a caption lists the operations that owner already grants. The
 * object has no child permission providers.
 */
using DevExpress.Data.Filtering;
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.DC.Xpo;

using DevExpress.ExpressApp.DC;

namespace Fentania.Security.Strategy.DC
{
    [DomainLogic(typeof(IDCSecuritySystemObjectPermissionsObject))]
    public class IDCSecuritySystemObjectPermissionsObject_Logic
    {
        /// <summary>
        /// Each allowed operation is issued for the declared target type, and also for the
        /// generated entity type when one is reported by the XPO type info source, so a check
        /// against either type sees the same criteria. Example: AllowRead and AllowDelete set give
        /// four permissions when a generated type is found and two otherwise. Without an owner the
        /// list is empty.
        /// </summary>
        public IEnumerable<IOperationPermission> GetPermissions(IDCSecuritySystemObjectPermissionsObject instance)
        {
            IList<IOperationPermission> result = new List<IOperationPermission>();
            if(instance.Owner != null) {
                var ti = XafTypesInfo.Instance.FindTypeInfo(instance.Owner.TargetType);
                if(ti != null) {
                    Type realType = (ti.Source as XpoTypeInfoSource).GetGeneratedEntityType(instance.Owner.TargetType);
                    if(realType != null) {
                        if(instance.AllowRead) {
                            result.Add(new ObjectOperationPermission(realType, instance.Criteria, SecurityOperations.Read));
                        }
                        if(instance.AllowWrite) {
                            result.Add(new ObjectOperationPermission(realType, instance.Criteria, SecurityOperations.Write));
                        }
                        if(instance.AllowDelete) {
                            result.Add(new ObjectOperationPermission(realType, instance.Criteria, SecurityOperations.Delete));
                        }
                        if(instance.AllowNavigate) {
                            result.Add(new ObjectOperationPermission(realType, instance.Criteria, SecurityOperations.Navigate));
                        }
                    }
                }
                if(instance.AllowRead) {
                    result.Add(new ObjectOperationPermission(instance.Owner.TargetType, instance.Criteria, SecurityOperations.Read));
                }
                if(instance.AllowWrite) {
                    result.Add(new ObjectOperationPermission(instance.Owner.TargetType, instance.Criteria, SecurityOperations.Write));
                }
                if(instance.AllowDelete) {
                    result.Add(new ObjectOperationPermission(instance.Owner.TargetType, instance.Criteria, SecurityOperations.Delete));
                }
                if(instance.AllowNavigate) {
                    result.Add(new ObjectOperationPermission(instance.Owner.TargetType, instance.Criteria, SecurityOperations.Navigate));
                }
            }
            return result;
        }
        /// <summary>
        /// No nested providers, so GetPermissions is this object's whole contribution.
        /// </summary>
        public IEnumerable<IOperationPermissionProvider> GetChildren(IDCSecuritySystemObjectPermissionsObject instance)
        {
            return new IOperationPermissionProvider[0];
        }

        /// <summary>
        /// Tri-state: true when this object allows delete itself, null when only the owner's type
        /// permission allows it, false when neither does or there is no owner.
        /// </summary>
        public bool? Get_EffectiveDelete(IDCSecuritySystemObjectPermissionsObject instance)
        {
            return instance.AllowDelete ? true : ((instance.Owner == null || !instance.Owner.AllowDelete) ? new bool?(false) : ((bool?)null));
        }
        /// <summary>
        /// Null and false both clear AllowDelete, so the inherited (null) state is stored as no
        /// explicit grant.
        /// </summary>
        public void Set_EffectiveDelete(IDCSecuritySystemObjectPermissionsObject instance, bool? value)
        {
            instance.AllowDelete = value.HasValue && value.Value;
        }

        /// <summary>
        /// Same tri-state rule as EffectiveDelete, applied to navigate.
        /// </summary>
        public bool? Get_EffectiveNavigate(IDCSecuritySystemObjectPermissionsObject instance)
        {
            return instance.AllowNavigate ? true : ((instance.Owner == null || !instance.Owner.AllowNavigate) ? new bool?(false) : ((bool?)null));
        }
        /// <summary>
        /// Null and false both clear AllowNavigate.
        /// </summary>
        public void Set_EffectiveNavigate(IDCSecuritySystemObjectPermissionsObject instance, bool? value)
        {
            instance.AllowNavigate = value.HasValue && value.Value;
        }

        /// <summary>
        /// Same tri-state rule as EffectiveDelete, applied to read.
        /// </summary>
        public bool? Get_EffectiveRead(IDCSecuritySystemObjectPermissionsObject instance)
        {
            return instance.AllowRead ? true : ((instance.Owner == null || !instance.Owner.AllowRead) ? new bool?(false) : ((bool?)null));
        }
        /// <summary>
        /// Null and false both clear AllowRead.
        /// </summary>
        public void Set_EffectiveRead(IDCSecuritySystemObjectPermissionsObject instance, bool? value)
        {
            instance.AllowRead = value.HasValue && value.Value;
        }

        /// <summary>
        /// Same tri-state rule as EffectiveDelete, applied to write.
        /// </summary>
        public bool? Get_EffectiveWrite(IDCSecuritySystemObjectPermissionsObject instance)
        {
            return instance.AllowWrite ? true : ((instance.Owner == null || !instance.Owner.AllowWrite) ? new bool?(false) : ((bool?)null));
        }
        /// <summary>
        /// Null and false both clear AllowWrite.
        /// </summary>
        public void Set_EffectiveWrite(IDCSecuritySystemObjectPermissionsObject instance, bool? value)
        {
            instance.AllowWrite = value.HasValue && value.Value;
        }

        /// <summary>
        /// Builds one localized segment per operation the owner grants, in the order read, write,
        /// delete, navigate. Each segment formats the localized IsInheritedFrom text with the
        /// owner's class caption. The result is empty with no owner or no owner grants.
        /// </summary>
        public string Get_InheritedFrom(IDCSecuritySystemObjectPermissionsObject instance)
        {
            string inheritedFrom = "";
            if (instance.Owner != null)
            {
                if (instance.Owner.AllowRead)
                {
                    inheritedFrom += string.Format(CaptionHelper.GetLocalizedText("Messages", "Read") + CaptionHelper.GetLocalizedText("Messages", "IsInheritedFrom"), CaptionHelper.GetClassCaption(instance.Owner.TargetType.FullName));
                }
                if (instance.Owner.AllowWrite)
                {
                    inheritedFrom += string.Format(CaptionHelper.GetLocalizedText("Messages", "Write") + CaptionHelper.GetLocalizedText("Messages", "IsInheritedFrom"), CaptionHelper.GetClassCaption(instance.Owner.TargetType.FullName));
                }
                if (instance.Owner.AllowDelete)
                {
                    inheritedFrom += string.Format(CaptionHelper.GetLocalizedText("Messages", "Delete") + CaptionHelper.GetLocalizedText("Messages", "IsInheritedFrom"), CaptionHelper.GetClassCaption(instance.Owner.TargetType.FullName));
                }
                if (instance.Owner.AllowNavigate)
                {
                    inheritedFrom += string.Format(CaptionHelper.GetLocalizedText("Messages", "Navigate") + CaptionHelper.GetLocalizedText("Messages", "IsInheritedFrom"), CaptionHelper.GetClassCaption(instance.Owner.TargetType.FullName));
                }
            }
            return inheritedFrom;
        }
    }
}
