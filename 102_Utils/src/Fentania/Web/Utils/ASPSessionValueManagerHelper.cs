/*
 * Maps threads to ASP.NET session states so that code running off the request thread can still
 * find the session that started it. One static dictionary holds the mapping and is locked on every
 * access. Entries come from explicit RegisterThreadWithContext calls or, once Initialize has run,
 * from the inherited registering and unregistering events, whose sender is cast to the Thread.
 */
using System.Collections.Generic;
using Fentania.Utils;
using System.Threading;
using System.Web;

using System.Web.SessionState;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp;

namespace Fentania.Web.Utils
{
    public class ASPSessionValueManagerHelper : ValueManagerHelper
    {
        public static void Initialize()
        {
            // Calling Initialize twice attaches both handlers twice, which stays harmless:
            // registering overwrites the same key, and removal first checks that the key exists.
            ThreadRegistering += ASPSessionValueManagerHelper_ThreadRegistering;
            ThreadUnregistering += ASPSessionValueManagerHelper_ThreadUnregistering;
        }

        static void ASPSessionValueManagerHelper_ThreadUnregistering(object sender, System.EventArgs args)
        {
            lock(storage)
            if(storage.ContainsKey((Thread)sender)){
                storage.Remove((Thread) sender);
            }            
        }

        static void ASPSessionValueManagerHelper_ThreadRegistering(object sender, System.EventArgs args)
        {
            // Must be raised on a thread with a current HTTP context, because the session is taken
            // from HttpContext.Current.
            lock(storage) storage[(Thread) sender] = HttpContext.Current.Session;
        }

        static readonly Dictionary<Thread, HttpSessionState> storage = new Dictionary<Thread, System.Web.SessionState.HttpSessionState>();

        public static void RegisterThreadWithContext(Thread thread, HttpSessionState session)
        {
            lock(storage) storage[thread] = session;
        }

        public static void UnRegisterThreadWithContext(Thread thread)
        {
            lock(storage)
            if(storage.ContainsKey(thread)){
                storage.Remove(thread);
            }
        }
        /// <summary>
        /// With no argument the current thread is looked up, and an unregistered thread yields
        /// null.
        /// </summary>
        public static HttpSessionState GetSession(Thread thread=null)
        {
            lock(storage) return storage.ContainsKey(thread ?? Thread.CurrentThread) ? storage[thread ?? Thread.CurrentThread] : null;
        }    
    }
}
