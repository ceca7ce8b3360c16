/*
 * Checks that both the ConnectionContext procedure, through its ref argument, and the
 * ConnectionUser function yield SQL Server's context connection string.
 */
namespace Alrelio.Sample.WinDev0612 {
    using System.Data.SqlTypes;
    using Xunit;

    public class Tests {
        [Fact]
        public void ConnectionContextHandsBackTheContextConnectionString () {
            // Reading Value on SqlString.Null throws, so this test also fails if the procedure
            // leaves the argument unassigned.
            SqlString s = SqlString.Null;
            StoredProcedures.ConnectionContext(ref s);
            Assert.Equal("context connection = true", s.Value);
        }

        [Fact]
        public void ConnectionUserReturnsTheContextConnectionString () {
            Assert.Equal("context connection = true", UserDefinedFunctions.ConnectionUser().Value);
        }
    }
}
