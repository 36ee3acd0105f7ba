// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Xpo {
    // Names the session that object references in criteria text ('@ObjectType:T@ObjectID:k') are
    // read from while criteria are parsed on this thread; disposing the scope ends it.
    public static class XpoObjectInCriteriaProcessingHelper {
        [ThreadStatic] private static Session parseCriteriaSession;

        public static Session ParseCriteriaSession {
            get { return parseCriteriaSession; }
        }
        public static IDisposable CreateParseCriteriaSessionScope(Session session) {
            Session previous = parseCriteriaSession;
            parseCriteriaSession = session;
            return new Scope(() => parseCriteriaSession = previous);
        }
        private class Scope : IDisposable {
            private Action end;
            public Scope(Action end) {
                this.end = end;
            }
            public void Dispose() {
                if (end != null) end();
                end = null;
            }
        }
    }
}
