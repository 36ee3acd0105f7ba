using DevExpress.Xpo;
using DisplayName = DevExpress.ExpressApp.DC.XafDisplayNameAttribute;

namespace Fentania.Security {
  public enum AuthenticationTypes {
    /// <summary>
    /// Stored values follow declaration order: Standard is 0 and ActiveDirectory is 1.
    /// </summary>
    Standard,
    /// <summary>
    /// Shown to users as "Windows".
    /// </summary>
    [DisplayName("Windows")]
    ActiveDirectory,
    /// <summary>
    /// Password logon, that is Standard.
    /// </summary>
    Password = Standard
  }
}
