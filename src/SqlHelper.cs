/*
 * Runs one SQL query and returns every result row in a DataTable, opening a new connection from
 * the static connection string on each call.
 */
using Microsoft.Data.Sqlite;
using System.Data;

namespace DataBase
{
    public class SqlHelper
    {
        /// <summary>
        /// Public and writable, so other code can point every later query at a different database
        /// file.
        /// </summary>
        public static string ConnectionString = "Data Source=DealData.db";

        public static DataTable ExecuteDataTable(string sql, params object[] values)
        {
            using (SqliteConnection conn = new SqliteConnection(ConnectionString))
            {
                conn.Open();
                SqliteCommand cmd = new SqliteCommand(sql, conn);
                for (int i = 0; i < values.Length; i++)
                {
                    // Parameter names come from argument position, so SQL must write @0, @1 and so
                    // on in argument order.
                    cmd.Parameters.AddWithValue("@" + i, values[i]);
                }
                DataTable dt = new DataTable();
                // All rows are loaded before the connection is disposed, so the table stays usable
                // after return.
                dt.Load(cmd.ExecuteReader());
                return dt;
            }
        }
    }
}
