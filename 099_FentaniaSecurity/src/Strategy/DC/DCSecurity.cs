using DevExpress.ExpressApp;
using Fentania.Security.Strategy.DC;

namespace Fentania.Security.Strategy.DC {
  public class DCSecurity {
    #region Security Strategies
    /// <summary>
    /// Register DCSecuritySystemRole entity
    /// </summary>
    /// <param name="name">Schema Name from XafTypesInfo</param>
    public static void RegisterDCSecuritySystemRole(string name = "DCSecuritySystemRole") {
      XafTypesInfo.Instance.RegisterEntity(name, typeof(IDCSecuritySystemRole));
    }
    /// <summary>
    /// Register DCSecuritySystemUser entity
    /// </summary>
    /// <param name="name">Schema Name from XafTypesInfo</param>
    public static void RegisterDCSecuritySystemUser(string name = "DCSecuritySystemUser") {
      XafTypesInfo.Instance.RegisterEntity(name, typeof(IDCSecuritySystemUser));
    }
    /// <summary>
    /// Register classes required for DevExpress Core Security to work
    /// </summary>
    public static void Register() {
      RegisterDCSecuritySystemRole("DCSecuritySystemRole");
      RegisterDCSecuritySystemUser("DCSecuritySystemUser");
    }
    /// <summary>
    /// Register classes required to enable DevExpress Core Security
    /// </summary>
    public static void RegisterSecurity() {
      XafTypesInfo.Instance.RegisterEntity("DCSecuritySystemMemberPermissionsObject", typeof(IDCSecuritySystemMemberPermissionsObject));
      XafTypesInfo.Instance.RegisterEntity("DCSecuritySystemObjectPermissionsObject", typeof(IDCSecuritySystemObjectPermissionsObject));
      XafTypesInfo.Instance.RegisterSharedPart(typeof(IDCSecuritySystemRoleBase));
      XafTypesInfo.Instance.RegisterEntity("DCSecuritySystemTypePermissionObject", typeof(IDCSecuritySystemTypePermissionObject));
      XafTypesInfo.Instance.RegisterEntity("DCSecuritySystemTypePermissionsObjectBase", typeof(IDCSecuritySystemTypePermissionsObjectBase));
      XafTypesInfo.Instance.RegisterSharedPart(typeof(IDCSecuritySystemTypePermissionsObjectOwner));
      XafTypesInfo.Instance.RegisterEntity("DCSecuritySystemActionOperationPermissionObject", typeof(IDCSecuritySystemActionOperationPermissionObject));
      XafTypesInfo.Instance.RegisterSharedPart(typeof(IDCSecuritySystemActionOperationPermissionObjectOwner));
    }
    #endregion
  }
}
