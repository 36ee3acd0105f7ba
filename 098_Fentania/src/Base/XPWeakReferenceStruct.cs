using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.Helpers;

namespace Fentania.Base
{
    #region Class XPWeakReferenceStruct

    /// <summary>
    ///  Access to objects in Xpo by ObjectSpace.
    /// </summary>
    /// <remarks>
    /// Getting the object in Xpo is done by the ObjectSpace of the application.
    /// </remarks>
    public struct XPWeakReferenceStruct
    {
        /// <summary>
        /// Field TargetKeyValue
        /// </summary>
        [NonPersistent]
        private object TargetKeyValue;

        /// <summary>
        /// Property TargetType
        /// </summary>   
        [Persistent]
        public DevExpress.Xpo.XPObjectType TargetType { get; set; }

        /// <summary>
        /// Property TargetKey
        /// </summary>
        [Persistent]
        public string TargetKey {
            // The key is kept as an object and stored as text, with conversion in both directions
            // on every get and set.
            get { return XPWeakReference.KeyToString(TargetKeyValue); }
            set { TargetKeyValue = XPWeakReference.StringToKey(value); }
        }

        /// <summary>
        /// Gets the target object through the object space.
        /// </summary>
        /// <param name="objectSpace"></param>
        /// <returns></returns>        
        public object GetTargetObject(IObjectSpace objectSpace) {
            // Only XPO object spaces are supported; any other object space returns null.
            XPObjectSpace xpoObjectSpace = objectSpace as XPObjectSpace;
            if (xpoObjectSpace != null)
                return GetTargetObject(xpoObjectSpace.Session);
            else
                return null;
        }

        /// <summary>
        /// Gets the target object through the session.
        /// </summary>
        /// <param name="session"></param>
        /// <returns></returns>
        public object GetTargetObject(Session session) {
            // An empty reference, a type that can no longer be resolved, or a null session each
            // give null instead of an exception.
            if (TargetKeyValue == null)
                return null;
            if (!TargetType.IsValidType)
                return null;
            if (session != null)
                return session.GetObjectByKey(TargetType.TypeClassInfo, TargetKeyValue);
            return null;
        }

        /// <summary>
        /// Creates a reference to the specified object.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>  
        public static XPWeakReferenceStruct SetTargetObject(object value) {
            return new XPWeakReferenceStruct() { Target = value };
        }

        /// <summary>
        /// Creates a reference to the specified object through its object space; an object not yet
        /// saved is referred to by the key it already has.
        /// </summary>
        public static XPWeakReferenceStruct SetTargetObject(object value, IObjectSpace objectSpace) {
            XPObjectSpace xpoObjectSpace = objectSpace as XPObjectSpace;
            if (value == null || xpoObjectSpace == null)
                return SetTargetObject(value);
            return new XPWeakReferenceStruct() { TargetType = xpoObjectSpace.Session.GetObjectType(value), TargetKeyValue = xpoObjectSpace.GetKeyValue(value) };
        }

        /// <summary>
        /// Sets the target object.
        /// </summary>
        /// <exception cref="System.InvalidOperationException"></exception>
        /// <exception cref="System.InvalidOperationException"></exception>
        /// <exception cref="System.ArgumentException"></exception>
        public object Target {
            set {
                // Null clears both type and key, so GetTargetObject then returns null.
                if (value == null) {
                    TargetType = null;
                    TargetKeyValue = null;
                } else {
                    ISessionProvider sessionProvider = value as ISessionProvider;
                    if (sessionProvider == null)
                        throw new InvalidOperationException(string.Format("NonPersistent object '{0}' is not supported", value.GetType().FullName));
                    Session session = sessionProvider.Session;
                    if (session == null)
                        throw new InvalidOperationException("Session is null");
                    // A new object has no final key yet, so only saved objects can be referenced.
                    if (session.IsNewObject(value))
                        throw new ArgumentException("Can't use nonsaved object");
                    // Type and key come from the object's own session, and both are needed to load
                    // it again.
                    TargetType = session.GetObjectType(value);
                    TargetKeyValue = session.GetKeyValue(value);
                }
            }
        }
    }

    #endregion
}
