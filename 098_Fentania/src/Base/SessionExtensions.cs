using System;
using DevExpress.Data.Utils;
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using DevExpress.Xpo.Helpers;

namespace Fentania.Base
{
    public static class SessionExtensions
    {
        /// <summary>
        ///     Возвращает True, если данный объект был удален - присутствует на сессии и помечен как удаленный.
        /// </summary>
        /// <param name="session"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool IsDeletedObject( this Session session, object obj ) { return obj is IXPClassInfoProvider && ( ( (IXPClassInfoProvider)obj ).ClassInfo != null && session.IsObjectMarkedDeleted( obj ) ); }

        /// <summary>
        ///     Возвращает ключ объекта в строковом представлении.
        /// </summary>
        /// <param name="session"> </param>
        /// <param name="obj"> </param>
        /// <returns> </returns>
        public static string GetKeyValueAsString( this Session session, object obj )
        {
            // A null key, for example from an object with no key, gives an empty string.
            var keyValue = session.GetKeyValue( obj );
            if ( keyValue == null )
                return string.Empty;

            // Composite keys go through the serializer, because IdList.ToString would not give a
            // usable form.
            if ( keyValue is IdList )
                return ObjectKeyHelper.Instance.SerializeObjectKey( keyValue );

            return keyValue.ToString();
        }

        /// <summary>
        /// Objects that do not provide a session return null unless forceException is set.
        /// </summary>
        public static Session Session( this object obj, bool forceException = false )
        {
            var sessionProvider = obj as ISessionProvider;
            if ( sessionProvider != null )
                return sessionProvider.Session;

            if ( forceException )
                throw new InvalidOperationException( "Session not provided" );

            return null;
        }
    }
}
