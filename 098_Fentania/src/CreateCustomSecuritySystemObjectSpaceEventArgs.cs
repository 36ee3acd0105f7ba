/*
 * Event arguments carrying a user type and either a connection string or an IDbConnection,
 * depending on which constructor is used. ObjectSpace is the only writable member and stays null
 * until it is set.
 */
using System;
using System.Data;
using DevExpress.ExpressApp;

namespace Fentania
{
    public class CreateCustomSecuritySystemObjectSpaceEventArgs : EventArgs
    {
        public IObjectSpace ObjectSpace { get; set; }
        private readonly Type _userType;
        public Type UserType { get { return _userType; } }
        private readonly string _connectionString;
        public string ConnectionString { get { return _connectionString; } }
        private readonly IDbConnection _connection;
        public IDbConnection Connection { get { return _connection; } }

        /// <summary>
        /// Connection stays null with this constructor.
        /// </summary>
        public CreateCustomSecuritySystemObjectSpaceEventArgs(Type userType, string connectionString)
        {
            _userType = userType;
            _connectionString = connectionString;
        }

        /// <summary>
        /// ConnectionString stays null with this constructor.
        /// </summary>
        public CreateCustomSecuritySystemObjectSpaceEventArgs(Type userType, IDbConnection connection)
        {
            _userType = userType;
            _connection = connection;
        }
    }
}
