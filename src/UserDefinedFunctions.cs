/*
 * SQL Server CLR scalar function that opens the in-process context connection and returns its
 * connection string as the function result.
 */
namespace Alrelio.Sample.WinDev0612 {
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using Microsoft.SqlServer.Server;

    public class UserDefinedFunctions {
        /// <summary>
        /// Read data access lets this function open the context connection.
        /// </summary>
        [Microsoft.SqlServer.Server.SqlFunction(DataAccess = DataAccessKind.Read)]
        public static SqlString ConnectionUser () {
            SqlString rt;
            using (SqlConnection cn = new SqlConnection("context connection = true"))
            {
                cn.Open();
                rt = cn.ConnectionString;
            }
            return rt;
        }
    }
}
