// Stand-in for SQL Server, which hosts this assembly and can't run here. Outside it there
// is no calling session to join, so Open and Dispose do nothing.
namespace System.Data.SqlClient {
    public class SqlConnection : IDisposable {
        public SqlConnection (string connectionString) {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; }

        public void Open () {
        }

        public void Dispose () {
        }
    }
}

namespace Alrelio.Sample.WinDev0612 {
    using System;
    using System.Data.SqlTypes;

    public class Host {
        public static void Main () {
            SqlString s = SqlString.Null;
            StoredProcedures.ConnectionContext(ref s);
            Console.WriteLine(s.Value);
            Console.WriteLine(UserDefinedFunctions.ConnectionUser().Value);
        }
    }
}
