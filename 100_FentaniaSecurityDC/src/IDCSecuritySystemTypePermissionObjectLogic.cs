/*
 * Domain logic for a type permission object that exposes its owner. It reads and writes the owner
 * through a persistent weak reference, resolved in the object's own object space and cast to the
 * type permissions owner interface.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Utils;
using Fentania.DC;
using Fentania.Security;
using Fentania.Base;

namespace Fentania.Security.DC
{
	[DomainLogic(typeof (IDCSecuritySystemTypePermissionObject))]
	public class IDCSecuritySystemTypePermissionObjectLogic : DomainLogicBase<IDCSecuritySystemTypePermissionObject>
	{
		public IDCSecuritySystemTypePermissionObjectLogic(IDCSecuritySystemTypePermissionObject instance) : base(instance)
		{ }

		public IDCSecuritySystemTypePermissionsObjectOwner Owner
		{
			get
			{
				return (IDCSecuritySystemTypePermissionsObjectOwner)Instance.PersistentOwner.GetTargetObject(ObjectSpace);
			}
			set { Instance.PersistentOwner = XPWeakReferenceStruct.SetTargetObject(value, ObjectSpace); }
		}
	}
}
