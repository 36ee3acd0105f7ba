using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Security;

namespace Fentania.Security
{
  /// <summary>
  /// Defines the extension methods which determine whether an Action can be executed.
  /// </summary>
  public static class ActionPermissionsExtensions
  {
    /// <summary>
    /// Specifies whether an Action can be executed.
    /// </summary>
    /// <param name="role">A role that the current user is assigned to.</param>
    /// <param name="objectSpace">An IObjectSpace object the user operates with.</param>
    /// <param name="actionId">An Action identifier.</param>
    /// <param name="allowExecute">True, to enable Action to run; false, to prohibit.</param>
    public static void SetActionOperationPermission(this ISecurityRole role, IObjectSpace objectSpace, string actionId, bool allowExecute)
    {
      // When no manager instance has been set, the call does nothing, so the role keeps whatever
      // Action permissions it already had.
      if (FentaniaSecurityManager.Instance != null)
      {
        // The choice of how the permission is stored belongs to the registered manager; this
        // method only forwards to it.
        FentaniaSecurityManager.Instance.SetActionOperationPermission(role, objectSpace, actionId, allowExecute);
      }
    }

    /// <summary>
    /// Specifies whether an Action can be executed.
    /// </summary>
    /// <param name="role">A role that the current user is assigned to.</param>
    /// <param name="objectSpace">An IObjectSpace object the user operates with.</param>
    /// <param name="action">An Action object that is subject to security. Note that the Hidden permissions applied to a security role affect only specified Actions.</param>
    /// <param name="allowExecute">True, to enable Action to run; false, to prohibit.</param>
    public static void SetActionOperationPermission(this ISecurityRole role, IObjectSpace objectSpace, ActionBase action, bool allowExecute)
    {
      // Same rule as the identifier overload: with no manager set, nothing happens and no error is
      // raised.
      if (FentaniaSecurityManager.Instance != null)
      {
        FentaniaSecurityManager.Instance.SetActionOperationPermission(role, objectSpace, action, allowExecute);
      }
    }
  }
}
