// Stand-in for the DevExpress framework, which is not available here.
using System.Data.Common;

namespace DevExpress.Xpo.DB.Helpers {
    // The parts (name=value;...) of a connection string, names in any case; a missing part reads as "".
    public class ConnectionStringParser {
        private readonly DbConnectionStringBuilder builder;
        public ConnectionStringParser(string connectionString) {
            builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
        }
        public string GetPartByName(string partName) {
            object value;
            return builder.TryGetValue(partName, out value) ? (string)value : string.Empty;
        }
        public void UpdatePartByName(string partName, string value) {
            builder[partName] = value;
        }
        public string GetConnectionString() {
            return builder.ConnectionString;
        }
    }
}
