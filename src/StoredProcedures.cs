/*
 * SQL Server CLR procedure that opens the caller's in-process context connection and returns its
 * connection string through the ref output parameter.
 */
namespace Alrelio.Sample.WinDev0612 {
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using Microsoft.SqlServer.Server;

    public class StoredProcedures {
        [Microsoft.SqlServer.Server.SqlProcedure]
        public static void ConnectionContext (ref SqlString returnString) {
            using (SqlConnection cn = new SqlConnection("context connection = true"))
            {
                cn.Open();
                returnString = cn.ConnectionString;
            }
        }
    }
}
