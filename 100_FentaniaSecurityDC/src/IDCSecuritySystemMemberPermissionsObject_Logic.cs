/*
 * Domain logic for member-level permissions under a type permission entry. It resolves its owner
 * through a weak reference and builds Read and Write member permissions for the owner's target
 * type. It also reports an effective state for each operation that combines its own flags with the
 * owner's.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.DC.Xpo;
using DevExpress.ExpressApp.Security;
using Fentania.DC;
using Fentania.Security;
using DevExpress.ExpressApp.Utils;
using Fentania.Base;

namespace Fentania.Security.DC
{
	[DomainLogic(typeof(IDCSecuritySystemMemberPermissionsObject))]
	public class IDCSecuritySystemMemberPermissionsObject_Logic : DomainLogicBase<IDCSecuritySystemMemberPermissionsObject>
	{
		public IDCSecuritySystemMemberPermissionsObject_Logic(IDCSecuritySystemMemberPermissionsObject instance) : base(instance)
		{ }

		public IDCSecuritySystemTypePermissionsObjectBase Owner
		{
			get { return (IDCSecuritySystemTypePermissionsObjectBase) Instance.PersistentOwner.GetTargetObject(ObjectSpace); }
			set { Instance.PersistentOwner = XPWeakReferenceStruct.SetTargetObject(value, ObjectSpace); }
		}

		public IEnumerable<IOperationPermission> GetPermissions()
		{
			var permissions = new List<IOperationPermission>();
			if (Instance.Owner != null)
			{
				// Permissions are added for the generated entity type when XAF has type info and
				// the XPO source yields one. They are always added again for TargetType itself, so
				// one set flag can add two permissions. The casts throw if the info source is not
				// an XpoTypeInfoSource.
				var info = XafTypesInfo.Instance.FindTypeInfo(Instance.Owner.TargetType);
				if (info != null) {
					var tpy = ((XpoTypeInfoSource)((BaseInfo)info).Source).GetGeneratedEntityType(Instance.Owner.TargetType);
					if (tpy != null)
					{
						if (Instance.AllowRead)
						{
							permissions.Add(new MemberOperationPermission(tpy, Instance.Members, "Read"));
						}

						if (Instance.AllowWrite)
						{
							permissions.Add(new MemberOperationPermission(tpy, Instance.Members, "Write"));
						}
					}
				}

				if (Instance.AllowRead) {
					permissions.Add(new MemberOperationPermission(Instance.Owner.TargetType, Instance.Members, "Read"));
				}

				if (Instance.AllowWrite) {
					permissions.Add(new MemberOperationPermission(Instance.Owner.TargetType, Instance.Members, "Write"));
				}
			}

			return permissions;
		}
		
		public IEnumerable<IOperationPermissionProvider> GetChildren()
		{
			return new IOperationPermissionProvider [] {  };
		}

		public bool? EffectiveRead
		{
			get
			{
				// Three states: true when this entry allows read, null when only the owner allows
				// it, and false when neither does or there is no owner. For example, AllowRead
				// false with owner AllowRead true returns null.
				if (!Instance.AllowRead)
				{
					if (Instance.Owner == null || !Instance.Owner.AllowRead)
					{
						return false;
					}
					return null;
				}
				return true;

			}
			set
			{
				// Null and false both clear the flag, so an inherited state is never stored here.
				Instance.AllowRead = value.HasValue && value.Value;
			}
		}
		
		public bool? EffectiveWrite
		{
			get
			{
				if (!Instance.AllowWrite)
				{
					if (Instance.Owner == null || !Instance.Owner.AllowWrite)
					{
						return false;
					}
					return null;
				}
				return true;

			}
			set
			{
				Instance.AllowWrite = value.HasValue && value.Value;
			}
		}

	}
}
