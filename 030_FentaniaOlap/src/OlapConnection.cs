/*
 * Pairs a connection name with an OlapMetadataProvider built once from that name and a connection
 * string.
 */
using System;
using Lanvafen.Olap.Core;
using Lanvafen.Olap.Core.Providers;

namespace Fentania.Olap
{
    public interface IOlapConnection
    {
        OlapMetadataProvider OlapMetadataProvider { get; }
        string ConnectionName { get; set; }
    }

    public class OlapConnection : IOlapConnection
    {
        /// <summary>
        /// Both arguments must be non-null. The provider cannot be replaced after construction, and
        /// changing ConnectionName later does not reach the provider.
        /// </summary>
        public OlapConnection(string name, string connectionString)
        {
            if (name == null) {
                throw new ArgumentNullException("name");
            }
            if (connectionString == null) {
                throw new ArgumentNullException("connectionString");
            }

            var connectionInfo = new ConnectionInfo(name, connectionString);
            OlapMetadataProvider = new OlapMetadataProvider(connectionInfo);
            ConnectionName = name;
        }

        public OlapMetadataProvider OlapMetadataProvider { get; private set; }
        public string ConnectionName { set; get; }
    }
}
