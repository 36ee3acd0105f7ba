/*
 * XPO helpers that find an object's copy in a given session by climbing through nested unit of
 * work parents. They also test for null or invalidated objects and look up XPObjectType ids and
 * types while tolerating null.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.Helpers;

namespace Fentania.Internal
{
    public static class FentaniaTypesManagerHelper
    {
        public static IXPSimpleObject TryGetObjectInSessionFromTargetOrNestedSession(this IXPSimpleObject obj, Session targetSession)
        {
            // Each round climbs one parent level. The loop returns null for an invalid object, for
            // a session that is not a NestedUnitOfWork, or when the parent is the same object,
            // which prevents an endless loop.
            for (;;)
            {
                if (obj.IsNullOrDisposedObject())
                    return null;
                if (((ISessionProvider)obj).Session == targetSession)
                    return obj;
                var sessRoot = ((ISessionProvider)obj).Session as NestedUnitOfWork;
                if (sessRoot == null)
                    return null;
                var tmpObj = sessRoot.GetParentObject<IXPSimpleObject>(obj);
                if (ReferenceEquals(tmpObj, obj))
                    return null;
                obj = tmpObj;
            }
        }

        public static bool IsNullOrDisposedObject(this IXPSimpleObject obj)
        {
            if (obj == null)
                return true;
            var invalidateableObj = obj as IXPInvalidateableObject;
            return invalidateableObj != null && invalidateableObj.IsInvalidated;
        }

        /// <summary>
        /// A null type gives a null id instead of throwing.
        /// </summary>
        public static int? SafeGetId(this XPObjectType XPObjectType) { return XPObjectType == null ? (int?)null : XPObjectType.Oid; }
        
        private static XPObjectType PrivateGetXPObjectType(this int XPObjectTypeId, Session session)
        {
            if (session != null) return session.GetObjectType(XPObjectTypeId);
            throw new ArgumentNullException("session");
        }

        /// <summary>
        /// A null id returns null without touching the session; with an id, a null session throws
        /// ArgumentNullException.
        /// </summary>
        public static XPObjectType GetXPObjectType(this int? XPObjectTypeIdNullable, Session session)
        {
            if (!XPObjectTypeIdNullable.HasValue) return null;
            var XPObjectTypeId = XPObjectTypeIdNullable.Value;
            return XPObjectTypeId.PrivateGetXPObjectType(session);
        }
    
            
    }
}
