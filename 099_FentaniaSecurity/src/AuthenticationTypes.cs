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
    Password = Standard,
    /// <summary>
    /// The web logon's names: by the application's users (Standard) or as the current Windows
    /// identity (ActiveDirectory).
    /// </summary>
    ByApplication = Standard,
    CurrentWindowsIdentity = ActiveDirectory,
    /// <summary>
    /// The Windows logon's names: no operating-system sign-in (Standard) or Windows (ActiveDirectory).
    /// </summary>
    None = Standard,
    Windows = ActiveDirectory
  }
}
