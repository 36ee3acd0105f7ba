// Stand-in for the Lanvafen OLAP core library, which is not available here.
namespace Lanvafen.Olap.Core.Providers {
    public class ConnectionInfo {
        public ConnectionInfo(string name, string connectionString) {
            Name = name;
            ConnectionString = connectionString;
        }

        public string Name { get; private set; }
        public string ConnectionString { get; private set; }
    }
}
