// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Web;
using System.Web.SessionState;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Web {
    // Keeps one value per key in the current ASP.NET session (web programs set it as
    // ValueManager.ValueManagerType); it manages values only on a request thread with a session.
    public class ASPSessionValueManager<ValueType> : IValueManager<ValueType>, IValueManagerBase, IKeyedValueManager {
        private string sessionEntryName = "ValueManager:" + typeof(ValueType).FullName;

        void IKeyedValueManager.SetKey(string key) {
            sessionEntryName = "ValueManager:" + typeof(ValueType).FullName + ":" + key;
        }
        public bool CanManageValue {
            get { return GetSession() != null; }
        }
        public ValueType Value {
            get {
                HttpSessionState session = GetSession();
                object value = session != null ? session[sessionEntryName] : null;
                return value is ValueType ? (ValueType)value : default(ValueType);
            }
            set {
                HttpSessionState session = GetSession();
                if (session == null) throw new InvalidOperationException("There is no ASP.NET session to keep the value '" + sessionEntryName + "' in.");
                session[sessionEntryName] = value;
            }
        }
        public void Clear() {
            HttpSessionState session = GetSession();
            if (session != null) session.Remove(sessionEntryName);
        }
        private HttpSessionState GetSession() {
            return HttpContext.Current != null ? HttpContext.Current.Session : null;
        }
    }
}
