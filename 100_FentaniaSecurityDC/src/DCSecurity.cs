/*
 * Registers the role and user entities with the entity factory, and registers four permission
 * interfaces with the XAF types info under fixed names. The Obsolete attribute has its error flag
 * set to true, so any use of this class is a compile-time error.
 */
using System;
using DevExpress.ExpressApp;

namespace Fentania.Security.DC
{
	[Obsolete("Do not use.", true)]
	public class DCSecurity
	{
		public static void RegisterDCSecuritySystemRole(string name = "DCSecuritySystemRole")
		{
			EntityFactory.Instance.RegisterEntity<IDCSecuritySystemRole>();
		}

		public static void RegisterDCSecuritySystemUser(string name = "DCSecuritySystemUser")
		{
			EntityFactory.Instance.RegisterEntity<IDCSecuritySystemUser>();
		}

		public static void Register()
		{
			RegisterDCSecuritySystemRole();
			RegisterDCSecuritySystemUser();
		}

		public static void RegisterSecurity()
		{
			// Each call maps an entity name to its interface in the global XafTypesInfo.
			XafTypesInfo.Instance.RegisterEntity("DCSecuritySystemMemberPermissionsObject", typeof (IDCSecuritySystemMemberPermissionsObject));
			XafTypesInfo.Instance.RegisterEntity("DCSecuritySystemObjectPermissionsObject", typeof (IDCSecuritySystemObjectPermissionsObject));
			XafTypesInfo.Instance.RegisterEntity("DCSecuritySystemTypePermissionObject", typeof (IDCSecuritySystemTypePermissionObject));
			XafTypesInfo.Instance.RegisterEntity("DCSecuritySystemActionOperationPermissionObject", typeof (IDCSecuritySystemActionOperationPermissionObject));
		}
	}
}
