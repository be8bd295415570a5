/*
 * Checks the customer lookup and the balance output against a new temporary SQLite file, seeded
 * before each test with one customer row and one balance row.
 */
using DataBase;
using Microsoft.Data.Sqlite;
using System.IO;
using Xunit;

namespace BLL_DealData.Tests
{
    public class BLL_DealDatasTests
    {
        public BLL_DealDatasTests()
        {
            // Replacing the shared static connection string makes every SqlHelper query in these
            // tests use the temporary file.
            SqlHelper.ConnectionString = "Data Source=" + Path.GetTempFileName();
            using (SqliteConnection conn = new SqliteConnection(SqlHelper.ConnectionString))
            {
                conn.Open();
                // Runs DealData.sql and the seed inserts as one command; the seeded balance values
                // include padding spaces and a null.
                new SqliteCommand(File.ReadAllText("../../../../src/DealData.sql")
                    + "insert into Point_User_Clothes values ('Li', '139', 'V1');"
                    + "insert into Balance values ('V1', ' 120 ', '500 ', null, '2999');", conn).ExecuteNonQuery();
            }
        }

        [Fact]
        public void KeyCustomerCheck()
        {
            Assert.True(BLL_DealDatas.ExitOrNot_Point_User_Clothes("Li", "139", "V1"));
            Assert.False(BLL_DealDatas.ExitOrNot_Point_User_Clothes("Li", "139", "V2"));
        }

        [Fact]
        public void BalanceQuery()
        {
            // The expected values have the spaces trimmed, and the null appears as an empty
            // string.
            Assert.Equal("[{\"UndoIntegral\":\"120\",\"AllIntegral\":\"500\",\"DoIntegral\":\"\",\"AllConsume\":\"2999\"}]", BLL_DealDatas.Balance("V1"));
            // An unknown VIP number is expected to give one object of zeros rather than an empty
            // array.
            Assert.Equal("[{\"UndoIntegral\":\"0\",\"AllIntegral\":\"0\",\"DoIntegral\":\"0\",\"AllConsume\":\"0\"}]", BLL_DealDatas.Balance("V9"));
        }
    }
}
