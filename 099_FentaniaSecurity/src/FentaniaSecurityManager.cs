using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Security;
using DevExpress.Persistent.Base;

namespace Fentania.Security
{

   /// <summary>
    /// Defines the methods which lock or unlock an Action.
    /// </summary>
    public abstract class FentaniaSecurityManager
    {
        /// <summary>
        /// Cached after first use so the value manager lookup by key happens once.
        /// </summary>
        private static IValueManager<FentaniaSecurityManager> _valueManger;
        /// <summary>
        /// Gets a FentaniaSecurityManager instance.
        /// </summary>
        public static FentaniaSecurityManager Instance
        {
            get
            {
                // The value manager decides the instance's scope, so different sessions or threads
                // may see different instances.
                return ValueManger.Value;
            }
            // Only derived classes can register the instance, usually by assigning themselves.
            protected set
            {
                ValueManger.Value = value;
            }
        }
        private static IValueManager<FentaniaSecurityManager> ValueManger
        {
            get
            {
                // The key string must stay the same everywhere, or the getter and setter would use
                // different storage.
                return _valueManger ?? (_valueManger = ValueManager.GetValueManager<FentaniaSecurityManager>("FentaniaSecurityManagerInstance"));
            }
        }
        /// <summary>
        /// Locks or unlocks an Action for a specified security role by its identifier.
        /// </summary>
        /// <param name="role">A security role that the Action is locked or unlocked for.</param>
        /// <param name="objectSpace">An IObjectSpace object the user operates with.</param>
        /// <param name="actionId">An Action identifier.</param>
        /// <param name="allowExecute">True, to unlock; false, to lock.</param>
        public abstract void SetActionOperationPermission(ISecurityRole role, IObjectSpace objectSpace, string actionId, bool allowExecute);

        /// <summary>
        /// Locks or unlocks an Action for a specified security role.
        /// </summary>
        /// <param name="role">A security role that the Action is locked or unlocked for.</param>
        /// <param name="objectSpace">An IObjectSpace object the user operates with.</param>
        /// <param name="action">An Action object that is subject to security. Note that the Hidden permissions applied to a security role affect only specified Actions.</param>
        /// <param name="allowExecute">True, to unlock; false, to lock.</param>
        public abstract void SetActionOperationPermission(ISecurityRole role, IObjectSpace objectSpace, ActionBase action, bool allowExecute);
    }

}
