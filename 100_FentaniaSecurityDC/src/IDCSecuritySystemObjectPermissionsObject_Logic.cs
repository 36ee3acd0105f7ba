/*
 * Domain logic for criteria-based object permissions under a type permission entry. GetPermissions
 * turns each of the Read, Write, Delete and Navigate flags into an ObjectOperationPermission that
 * carries the entry's Criteria. It does this both for the generated XPO entity type and for the
 * owner's TargetType. The Effective properties report each operation as set here, inherited from
 * the owner, or denied, and InheritedFrom builds a localized text listing what the owner already
 * grants.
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
	[DomainLogic(typeof(IDCSecuritySystemObjectPermissionsObject))]
	public class IDCSecuritySystemObjectPermissionsObject_Logic : DomainLogicBase<IDCSecuritySystemObjectPermissionsObject>
	{
		public IDCSecuritySystemObjectPermissionsObject_Logic(IDCSecuritySystemObjectPermissionsObject instance) : base(instance)
		{ }

		public IDCSecuritySystemTypePermissionsObjectBase Owner
		{
			// Reads the owner back from the stored weak reference within this object's object
			// space; the setter stores it the same way.
			get { return (IDCSecuritySystemTypePermissionsObjectBase) Instance.PersistentOwner.GetTargetObject(ObjectSpace); }
			set { Instance.PersistentOwner = XPWeakReferenceStruct.SetTargetObject(value, ObjectSpace); }
		}

		public IEnumerable<IOperationPermission> GetPermissions()
		{
			var permissions = new List<IOperationPermission>();
			if (Instance.Owner != null)
			{
				// The casts assume the type info source is an XpoTypeInfoSource. If FindTypeInfo
				// returns null or no generated type exists, only the TargetType permissions below
				// are added.
				var info = XafTypesInfo.Instance.FindTypeInfo(Instance.Owner.TargetType);
				if (info != null) {
					var tpy = ((XpoTypeInfoSource)((BaseInfo)info).Source).GetGeneratedEntityType(Instance.Owner.TargetType);
					if (tpy != null)
					{
						if (Instance.AllowRead)
						{
							permissions.Add(new ObjectOperationPermission(tpy, Instance.Criteria, "Read"));
						}

						if (Instance.AllowWrite)
						{
							permissions.Add(new ObjectOperationPermission(tpy, Instance.Criteria, "Write"));
						}

						if (Instance.AllowDelete)
						{
							permissions.Add(new ObjectOperationPermission(tpy, Instance.Criteria, "Delete"));
						}

						if (Instance.AllowNavigate)
						{
							permissions.Add(new ObjectOperationPermission(tpy, Instance.Criteria, "Navigate"));
						}
					}
				}

				// Added whatever the generated type is, so when both types are present a set flag
				// yields two permissions with the same criteria.
				if (Instance.AllowRead)
				{
					permissions.Add(new ObjectOperationPermission(Instance.Owner.TargetType, Instance.Criteria, "Read"));
				}

				if (Instance.AllowWrite)
				{
					permissions.Add(new ObjectOperationPermission(Instance.Owner.TargetType, Instance.Criteria, "Write"));
				}

				if (Instance.AllowDelete)
				{
					permissions.Add(new ObjectOperationPermission(Instance.Owner.TargetType, Instance.Criteria, "Delete"));
				}

				if (Instance.AllowNavigate)
				{
					permissions.Add(new ObjectOperationPermission(Instance.Owner.TargetType, Instance.Criteria, "Navigate"));
				}
			}

			return permissions;
		}
		
		/// <summary>
		/// Object permission entries have no nested providers.
		/// </summary>
		public IEnumerable<IOperationPermissionProvider> GetChildren()
		{
			return new IOperationPermissionProvider [] {  };
		}

		public bool? EffectiveDelete
		{
			get
			{
				// The same three-state rule holds for every operation: the entry's own flag gives
				// true, the owner's flag alone gives null, and otherwise the result is false. With
				// no owner the result is never null.
				if (!Instance.AllowDelete)
				{
					if (Instance.Owner == null || !Instance.Owner.AllowDelete)
					{
						return false;
					}
					return null;
				}
				return true;

			}
			set
			{
				// Writing back null, as an inherited state would be, stores false.
				Instance.AllowDelete = value.HasValue && value.Value;
			}
		}
		
		public bool? EffectiveNavigate
		{
			get
			{
				if (!Instance.AllowNavigate)
				{
					if (Instance.Owner == null || !Instance.Owner.AllowNavigate)
					{
						return false;
					}
					return null;
				}
				return true;

			}
			set
			{
				Instance.AllowNavigate = value.HasValue && value.Value;
			}
		}
		
		public bool? EffectiveRead
		{
			get
			{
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
		
		public string InheritedFrom
		{
			get
			{
				// Starts empty and stays empty when there is no owner or the owner grants nothing.
				string result = "";
				if (Instance.Owner != null)
				{
					if (Instance.Owner.AllowRead)
					{
						// For each operation the owner grants, appends its localized operation
						// text joined to the IsInheritedFrom text. That joined text is used as a
						// format string whose first argument is the owner's class caption. The
						// pieces are concatenated in Read, Write, Delete, Navigate order.
						result += string.Format(CaptionHelper.GetLocalizedText("Messages", "Read") + CaptionHelper.GetLocalizedText("Messages", "IsInheritedFrom"), CaptionHelper.GetClassCaption(Instance.Owner.TargetType.FullName));
					}
					if (Instance.Owner.AllowWrite)
					{
						result += string.Format((CaptionHelper.GetLocalizedText("Messages", "Write") + CaptionHelper.GetLocalizedText("Messages", "IsInheritedFrom")), CaptionHelper.GetClassCaption(Instance.Owner.TargetType.FullName));
					}
					if (Instance.Owner.AllowDelete)
					{
						result += string.Format((CaptionHelper.GetLocalizedText("Messages", "Delete") + CaptionHelper.GetLocalizedText("Messages", "IsInheritedFrom")), CaptionHelper.GetClassCaption(Instance.Owner.TargetType.FullName));
					}
					if (Instance.Owner.AllowNavigate)
					{
						result += string.Format((CaptionHelper.GetLocalizedText("Messages", "Navigate") + CaptionHelper.GetLocalizedText("Messages", "IsInheritedFrom")), CaptionHelper.GetClassCaption(Instance.Owner.TargetType.FullName));
					}
				}
				return result;
			}

		}
	}
}
