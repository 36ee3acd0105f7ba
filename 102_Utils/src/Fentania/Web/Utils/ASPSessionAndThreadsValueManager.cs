/*
 * Lets a DevExpress value manager read session-scoped values on worker threads as well as on
 * request threads. A read first tries the base class's own session and then falls back to the
 * session that ASPSessionValueManagerHelper has registered for the current thread. A write goes to
 * the base class only while an HTTP context exists. Reflection reaches the base class's non-public
 * GetSession method and sessionEntryName field, so both lookups use the same entry key.
 */
using System;
using DevExpress.ExpressApp.Web;
using System.Reflection;
using System.Web.SessionState;
using System.Web;
namespace Fentania.Web.Utils
{
    public class ASPSessionAndThreadsValueManager<ValueType> : ASPSessionValueManager<ValueType>, DevExpress.Persistent.Base.IValueManager<ValueType>, DevExpress.Persistent.Base.IValueManagerBase
    {
        bool DevExpress.Persistent.Base.IValueManager<ValueType>.CanManageValue
        {
            get
            {
                if (base.CanManageValue)
                {
                    return true;
                }
                // On a thread with no HTTP session of its own, this is true only if
                // ASPSessionValueManagerHelper holds a session for the current thread.
                return ASPSessionValueManagerHelper.GetSession() != null;
            }
        }
        ValueType DevExpress.Persistent.Base.IValueManager<ValueType>.Value
        {
            get
            {
                if (base.CanManageValue)
                {
                    return (ValueType)GetSession()[SessionEntryName];
                }
                HttpSessionState session = ASPSessionValueManagerHelper.GetSession();
                if (session != null)
                {
                    return (ValueType)session[SessionEntryName];
                }
                return default(ValueType);
            }
            set
            {
                // A write from a thread without HttpContext.Current is dropped without error, so a
                // worker thread can read a registered session's value but not change it.
                if (HttpContext.Current != null)
                {
                    base.Value = value;
                }
            }
        }

        protected HttpSessionState GetSession()
        {
            // GetMethod returns null when the base type has no such non-public instance method,
            // and the Invoke call then throws.
            MethodInfo method = typeof(ASPSessionValueManager<ValueType>).GetMethod("GetSession", BindingFlags.Instance | BindingFlags.NonPublic);
            return (HttpSessionState)method.Invoke(this, null);
        }

        protected string SessionEntryName
        {
            get
            {
                FieldInfo field = typeof (ASPSessionValueManager<ValueType>).GetField("sessionEntryName",
                    BindingFlags.Instance | BindingFlags.NonPublic);
                return (string) field.GetValue(this);                    
            }            
        }
    }
}
