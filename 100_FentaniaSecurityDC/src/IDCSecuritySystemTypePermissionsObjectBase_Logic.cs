/*
 * Domain logic for a per-type permission entry that owns member and object permission entries. It
 * creates and removes those child entries in the object space. It turns its Read, Write, Create,
 * Delete and Navigate flags into type operation permissions, then appends whatever each child
 * entry yields. It also gives a display name for its target type.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.DC.Xpo;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Utils;
using Fentania.DC;
using Fentania.Security;
using DevExpress.Xpo;
using System.Linq.Expressions;

namespace Fentania.Security.DC
{
	[DomainLogic(typeof(IDCSecuritySystemTypePermissionsObjectBase))]
	public class IDCSecuritySystemTypePermissionsObjectBase_Logic : DomainLogicBase<IDCSecuritySystemTypePermissionsObjectBase>
	{
		public IDCSecuritySystemTypePermissionsObjectBase_Logic(IDCSecuritySystemTypePermissionsObjectBase instance) : base(instance)
		{ }

		public IDCSecuritySystemMemberPermissionsObject CreateMemberPermissionsObject()
		{
			var obj = ObjectSpace.CreateObject<IDCSecuritySystemMemberPermissionsObject>();
			// The new entry is created in this object's object space and linked through
			// MemberPermissions before it is returned.
			Instance.MemberPermissions.Add(obj);
			return obj;
		}

		public IList<IDCSecuritySystemMemberPermissionsObject> MemberPermissions
		{
			get { return GetWeakList<IDCSecuritySystemMemberPermissionsObject>("MemberPermissions"); }
		}

		public IList<IDCSecuritySystemObjectPermissionsObject> ObjectPermissions
		{
			get { return GetWeakList<IDCSecuritySystemObjectPermissionsObject>("ObjectPermissions"); }
		}

		public IDCSecuritySystemObjectPermissionsObject CreateObjectPermissionsObject()
		{
			var obj = ObjectSpace.CreateObject<IDCSecuritySystemObjectPermissionsObject>();
			Instance.ObjectPermissions.Add(obj);
			return obj;
		}

		public void DropMemberPermissionsObject(IDCSecuritySystemMemberPermissionsObject obj)
		{
			// Unlinking before deleting takes the entry out of the collection as well as marking
			// it deleted in the object space; nothing is committed here.
			Instance.MemberPermissions.Remove(obj);
			ObjectSpace.Delete(obj);
		}

		public void DropObjectPermissionsObject(IDCSecuritySystemObjectPermissionsObject obj)
		{
			Instance.ObjectPermissions.Remove(obj);
			ObjectSpace.Delete(obj);
		}

		public IEnumerable<IOperationPermission> GetPermissions()
		{
			var permissions = new List<IOperationPermission>();
			// With no TargetType the result is empty, and the child entries are not consulted
			// either.
			if (Instance.TargetType != null)
			{
				var info = XafTypesInfo.Instance.FindTypeInfo(Instance.TargetType);
				if (info != null) {
					// This cast assumes an XPO type info source. When a generated entity type
					// exists, each set flag is granted for it in addition to TargetType below.
					var tpy = ((XpoTypeInfoSource)((BaseInfo)info).Source).GetGeneratedEntityType(Instance.TargetType);
					if (tpy != null)
					{
						if (Instance.AllowRead)
						{
							permissions.Add(new TypeOperationPermission(tpy, "Read"));
						}

						if (Instance.AllowWrite)
						{
							permissions.Add(new TypeOperationPermission(tpy, "Write"));
						}

						if (Instance.AllowCreate)
						{
							permissions.Add(new TypeOperationPermission(tpy, "Create"));
						}

						if (Instance.AllowDelete)
						{
							permissions.Add(new TypeOperationPermission(tpy, "Delete"));
						}

						if (Instance.AllowNavigate)
						{
							permissions.Add(new TypeOperationPermission(tpy, "Navigate"));
						}
					}
				}

				if (Instance.AllowRead) {
					permissions.Add(new TypeOperationPermission(Instance.TargetType, "Read"));
				}

				if (Instance.AllowWrite) {
					permissions.Add(new TypeOperationPermission(Instance.TargetType, "Write"));
				}

				if (Instance.AllowCreate) {
					permissions.Add(new TypeOperationPermission(Instance.TargetType, "Create"));
				}

				if (Instance.AllowDelete) {
					permissions.Add(new TypeOperationPermission(Instance.TargetType, "Delete"));
				}

				if (Instance.AllowNavigate) {
					permissions.Add(new TypeOperationPermission(Instance.TargetType, "Navigate"));
				}

				// Member and object entries add their own permissions after the type-level ones;
				// each one returns an empty list when its owner is null.
				foreach (var memberPermission in Instance.MemberPermissions)
				{
					permissions.AddRange(memberPermission.GetPermissions());
				}

				foreach (var objectPermission in Instance.ObjectPermissions)
				{
					permissions.AddRange(objectPermission.GetPermissions());
				}
			}
			return permissions;
		}
		
		public IEnumerable<IOperationPermissionProvider> GetChildren()
		{
			// Child entries are reached through GetPermissions above rather than reported as
			// providers.
			return new IOperationPermissionProvider [] {  };
		}

		public string Object
		{
			get {
				// Returns null when there is no target type, and falls back to the short type name
				// when no caption is found.
				if (Instance.TargetType == null)
				{
					return null;
				}
				var caption = CaptionHelper.GetClassCaption(Instance.TargetType.FullName);
				if (string.IsNullOrEmpty(caption))
				{
					return Instance.TargetType.Name;
				}
				return caption;
			}
		}
	}
}
