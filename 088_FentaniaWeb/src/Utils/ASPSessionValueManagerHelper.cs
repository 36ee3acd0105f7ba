/*
 * Maps each registered thread to the HTTP session that was current when it registered, so code on
 * that thread can look the session up later. Initialize must run before threads register; every
 * access to the map takes a lock on it.
 */
using System.Collections.Generic;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using Fentania.Utils;

namespace Fentania.Web.Utils
{
    internal class ASPSessionValueManagerHelper : ValueManagerHelper
    {
        static private readonly Dictionary<Thread, HttpSessionState> storage = new Dictionary<Thread, HttpSessionState>();

        static public void Initialize()
        {
            ThreadRegistering += (sender, args) => { HttpSessionState session = HttpContext.Current.Session; lock (storage) { storage[(Thread)sender] = session; } };
            ThreadUnregistering += (sender, args) => { lock (storage) { if (storage.ContainsKey((Thread)sender)) { storage.Remove((Thread)sender); } } };
        }

        static public HttpSessionState GetSession(Thread thread = null)
        {
            lock (storage)
            {
                // A null argument means the current thread, and a thread with no entry gets null.
                if (!storage.ContainsKey(thread ?? Thread.CurrentThread)) return null;
                return storage[thread ?? Thread.CurrentThread];
            }
        }
    }
}
