/*
 * Stores a reference to an XPO object as two persistent values, the Oid of its XPObjectType row
 * and its Guid key, plus a cached live object. A reference is built from a live object through the
 * constructor or SetObject. GetObject turns it back into an object, first reusing the cache when
 * that object, or a parent copy of it, is in the requested session, and otherwise loading by type
 * and key. Custom serialization writes only the id and type values, so the cache never travels.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.Xpo.Exceptions;
using Fentania.Internal;

namespace Fentania.Base
{
    [Serializable]
    public struct GuidWeakReferenceStruct : ISerializable
    {
        /// <summary>
        /// Cached live object that is neither persisted nor serialized; it may belong to another
        /// session, so GetObject checks it again before returning it.
        /// </summary>
        [NonPersistent]
        private IXPSimpleObject _targetObject;

        /// <summary>
        /// Reads Type only when Id has a value; the cache starts null, so the first GetObject loads
        /// from the session.
        /// </summary>
        public GuidWeakReferenceStruct(SerializationInfo info, StreamingContext context)
            : this()
        {
            Id = (Guid?)info.GetValue("Id", typeof(Guid?));
            if (!Id.HasValue)
                return;
            TypeId = info.GetInt32("Type");
        }

        #region System.Runtime.Serialization.ISerializable Members

        /// <summary>
        /// Id is always written, and Type only when both Id and TypeId have values.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Id", Id);
            if (!Id.HasValue)
                return;
            if (!TypeId.HasValue)
                return;
            info.AddValue("Type", TypeId.Value);
        }

        #endregion

        public GuidWeakReferenceStruct(Session currentSession, object target)
            : this()
        {
            // A null target gives an empty reference whose GetObject returns null.
            if (target == null)
            {
                TypeId = null;
                Id = null;
                _targetObject = null;
                return;
            }
            // Only XPO simple objects can be referenced; the cast also fills the cache that
            // GetObject uses.
            _targetObject = target as IXPSimpleObject;
            if (_targetObject == null)
                throw new InvalidOperationException(String.Format("NonPersistent object '{0}' is not supported", target.GetType().FullName));
            Session targetSession = ((ISessionProvider)_targetObject).Session;
            if (targetSession == null)
                throw new InvalidOperationException(String.Format("Unknown object '{0}' session (is null).", target.GetType().FullName));
            // With no session given, the target's own session is used to read its type and key.
            if (currentSession == null)
                currentSession = targetSession;
            // An unsaved object is accepted only when it is a DCBaseObject; an empty Oid gets a
            // new Guid so the reference has a key before saving, and any other unsaved object
            // throws.
            if (targetSession.IsNewObject(target))
                if (target is DCBaseObject)
                {
                    if (((DCBaseObject)target).Oid == Guid.Empty)
                        ((DCBaseObject)target).Oid = Guid.NewGuid();
                }
                else throw new ArgumentException("Can't use nonsaved object");

            var objectType = currentSession.GetObjectType(target);
            if (objectType == null)
                throw new ArgumentException("Target object XPObjectType is null");
            if (!objectType.IsValidType)
                throw new ArgumentException("Target object is not persistent");

            TypeId = objectType.Oid;
            TypeId = currentSession.GetObjectType(target).SafeGetId();
            // The key is unboxed as Guid, so a target whose key is not a Guid throws
            // InvalidCastException.
            Id = (Guid)currentSession.GetKeyValue(target);
        }

        /// <summary>
        /// Oid of the target's XPObjectType row; GetObject uses it to find the class whose key is
        /// looked up.
        /// </summary>
        [Persistent]
        public int? TypeId { get; set; }

        [Persistent]
        public Guid? Id { get; set; }

        /// <summary>
        /// These shorter overloads return null on a bad reference instead of throwing, and they may
        /// reuse the cache.
        /// </summary>
        public object GetObject(IObjectSpace objectSpace) { return GetObject( objectSpace, true, false ); }

        public T GetObject< T >( IObjectSpace objectSpace ) { return (T)GetObject( objectSpace, true, false ); }

        public object GetObject(Session session) { return GetObject(session, true, false); }

        /// <summary>
        /// Only an XPObjectSpace is accepted, because the lookup needs its XPO Session.
        /// </summary>
        public object GetObject(IObjectSpace objectSpace, bool returnNullOnBadReference, bool alwaysGetFromDb = false)
        {
            if (objectSpace == null)
                throw new ArgumentNullException( "objectSpace" );
            var xps = objectSpace as XPObjectSpace;
            if (xps == null)
                throw new ArgumentException("objectSpace is not XPObjectSpace");
            return GetObject(xps.Session, returnNullOnBadReference, alwaysGetFromDb);
        }

        public object GetObject(Session session, bool returnNullOnBadReference, bool alwaysGetFromDb = false)
        {
            if (Id == null)
                return null;
            if (session == null)
                throw new ArgumentNullException( "session" );

            // The cache counts only when it, or a parent copy reached through nested units of
            // work, belongs to this session and still matches both Id and TypeId.
            if (!alwaysGetFromDb)
            {
                _targetObject = _targetObject.TryGetObjectInSessionFromTargetOrNestedSession(session);
                if (_targetObject != null)
                    if (Id.Value.Equals(session.GetKeyValue(_targetObject)))
                        if (session.GetObjectType(_targetObject).SafeGetId() == TypeId)
                            return _targetObject;
            }

            // The cache is cleared before loading, so a failed lookup leaves no stale object
            // behind.
            _targetObject = null;
            var objType = TypeId.GetXPObjectType(session);
            // An unknown type id returns null when returnNullOnBadReference is set; otherwise it
            // throws, with a separate message when TypeId itself is null.
            if (objType == null)
            {
                if (returnNullOnBadReference)
                    return null;
                if (TypeId == null)
                    throw new InvalidOperationException("TypeId==null");
                throw new TypeNotFoundException(TypeId.Value);
            }
            if (!objType.IsValidType)
            {
                if (returnNullOnBadReference)
                    return null;
                throw new CannotLoadInvalidTypeException(objType.TypeName);
            }
            // alwaysGetFromDb is passed on to GetObjectByKey as its reload flag.
            _targetObject = session.GetObjectByKey(objType.TypeClassInfo, Id.Value, alwaysGetFromDb) as IXPSimpleObject;
            if (_targetObject != null)
                return _targetObject;
            if (returnNullOnBadReference)
                return null;
            throw new ObjectNotFoundException(string.Format("Object with key '{0}' is not found in the database.", Id.Value));
        }

        /// <summary>
        /// Wraps the constructor; a null session falls back to the target's own session.
        /// </summary>
        public static GuidWeakReferenceStruct SetObject(object value, Session currentSession = null)
        {
            return new GuidWeakReferenceStruct( currentSession, value );
        }

        public static GuidWeakReferenceStruct SetObject( object value, IObjectSpace currentObjectSpace )
        {
            // The direct cast throws InvalidCastException for an object space that is not an
            // XPObjectSpace, where GetObject throws ArgumentException instead.
            var session = ( (XPObjectSpace)currentObjectSpace ).Session;
            return SetObject( value, session );
        }
    }
}
