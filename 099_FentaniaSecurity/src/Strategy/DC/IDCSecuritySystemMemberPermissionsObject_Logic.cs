/*
 * Supplies domain logic for a member-level permission object in a DC security model. Its read and
 * write flags become MemberOperationPermission instances for its Members. Its effective values are
 * tri-state, combining its own flags with the owner's type-level flags, and a caption lists what
 * the owner already grants. The object has no child permission providers.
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
    [DomainLogic(typeof(IDCSecuritySystemMemberPermissionsObject))]
    public class IDCSecuritySystemMemberPermissionsObject_Logic
    {
        /// <summary>
        /// Appends one localized segment per operation the owner grants. Each segment uses the
        /// localized IsInheritedFrom text as a format string and the owner's class caption as its
        /// argument. Returns an empty string when there is no owner or the owner grants nothing.
        /// </summary>
        public static string Get_InheritedFrom(IDCSecuritySystemMemberPermissionsObject instance)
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
            }
            return inheritedFrom;
        }
        /// <summary>
        /// Each allowed operation is issued for the declared target type. It is also issued for the
        /// generated entity type when the types info knows the target and a generated type exists,
        /// so checks against either type match. Example: read and write allowed give four
        /// permissions with a generated type and two without. Without an owner the list is empty.
        /// </summary>
        public static IEnumerable<IOperationPermission> GetPermissions(IDCSecuritySystemMemberPermissionsObject instance)
        {
            IList<IOperationPermission> result = new List<IOperationPermission>();
            if(instance.Owner != null) {
                var ti = XafTypesInfo.Instance.FindTypeInfo(instance.Owner.TargetType);
                if(ti != null) {
                    Type realType = (ti.Source as XpoTypeInfoSource).GetGeneratedEntityType(instance.Owner.TargetType);
                    if(realType != null) {
                        if(instance.AllowRead) {
                            result.Add(new MemberOperationPermission(realType, instance.Members, SecurityOperations.Read));
                        }
                        if(instance.AllowWrite) {
                            result.Add(new MemberOperationPermission(realType, instance.Members, SecurityOperations.Write));
                        }
                    }
                }
                if(instance.AllowRead) {
                    result.Add(new MemberOperationPermission(instance.Owner.TargetType, instance.Members, SecurityOperations.Read));
                }
                if(instance.AllowWrite) {
                    result.Add(new MemberOperationPermission(instance.Owner.TargetType, instance.Members, SecurityOperations.Write));
                }
            }
            return result;
        }
        public IEnumerable<IOperationPermissionProvider> GetChildren(IDCSecuritySystemMemberPermissionsObject instance)
        {
            return new IOperationPermissionProvider[0];
        }

        /// <summary>
        /// Tri-state: true when this object allows read itself, null when only the owner allows it
        /// (inherited), false otherwise. Example: AllowRead false with Owner.AllowRead true gives
        /// null.
        /// </summary>
        public static bool? Get_EffectiveRead(IDCSecuritySystemMemberPermissionsObject instance)
        {
            return instance.AllowRead ? true : ((instance.Owner == null || !instance.Owner.AllowRead) ? new bool?(false) : ((bool?)null));
        }
        /// <summary>
        /// Both null and false clear AllowRead, so choosing the inherited state stores no explicit
        /// grant.
        /// </summary>
        public static void Set_EffectiveRead(IDCSecuritySystemMemberPermissionsObject instance, bool? value)
        {
            instance.AllowRead = value.HasValue && value.Value;
        }

        /// <summary>
        /// Same tri-state rule as EffectiveRead, applied to write; the setter likewise stores false
        /// for null.
        /// </summary>
        public static bool? Get_EffectiveWrite(IDCSecuritySystemMemberPermissionsObject instance)
        {
            return instance.AllowWrite ? true : ((instance.Owner == null || !instance.Owner.AllowWrite) ? new bool?(false) : ((bool?)null));
        }
        public static void Set_EffectiveWrite(IDCSecuritySystemMemberPermissionsObject instance, bool? value)
        {
            instance.AllowWrite = value.HasValue && value.Value;
        }
    }
}
