// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.AuditTrail {
    public interface IAuditTimestampStrategy {
        DateTime GetTimestamp();
    }

    // Stamps audit records with the local time.
    public class LocalAuditTimestampStrategy : IAuditTimestampStrategy {
        public DateTime GetTimestamp() {
            return DateTime.Now;
        }
    }

    public class QueryCurrentUserNameEventArgs : EventArgs {
        public QueryCurrentUserNameEventArgs(string currentUserName) {
            CurrentUserName = currentUserName;
        }
        public string CurrentUserName { get; set; }
    }

    // The process-wide audit service: the timestamp strategy and the user name its records carry.
    public class AuditTrailService {
        private static readonly AuditTrailService instance = new AuditTrailService();
        public static AuditTrailService Instance {
            get { return instance; }
        }
        public IAuditTimestampStrategy TimestampStrategy { get; set; } = new LocalAuditTimestampStrategy();
        public event EventHandler<QueryCurrentUserNameEventArgs> QueryCurrentUserName;

        // The user name an audit record gets: the current security user's, unless a handler changes it.
        public string GetCurrentUserName() {
            QueryCurrentUserNameEventArgs args = new QueryCurrentUserNameEventArgs(DevExpress.ExpressApp.SecuritySystem.CurrentUserName);
            if (QueryCurrentUserName != null) QueryCurrentUserName(this, args);
            return args.CurrentUserName;
        }
    }
}
