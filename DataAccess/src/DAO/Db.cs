/*
 * Every call opens its own connection from the configured connection string and disposes it
 * afterwards, so separate calls are not grouped into one transaction here.
 */
using System.Data;
using System.Data.SqlClient;

namespace DataAccess.DAO
{
    /// <summary>
    /// Runs one statement on the ObdaNex database with its values as parameters @p0, @p1, ...
    /// </summary>
    internal static class Db
    {
        private static SqlCommand Command(SqlConnection conn, string sql, object[] values)
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            // Values bind by position, so the third value becomes @p2; a null value is sent as
            // DBNull so that the parameter still exists.
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? System.DBNull.Value);
            return cmd;
        }

        public static DataTable Query(string sql, params object[] values)
        {
            using (SqlConnection conn = new SqlConnection(Utilities.GetConnectionString()))
            using (SqlDataAdapter da = new SqlDataAdapter(Command(conn, sql, values)))
            {
                DataTable dt = new DataTable();
                // Fill opens and closes the connection itself, so Query needs no Open call, unlike
                // Execute.
                da.Fill(dt);
                return dt;
            }
        }

        public static int Execute(string sql, params object[] values)
        {
            using (SqlConnection conn = new SqlConnection(Utilities.GetConnectionString()))
            {
                conn.Open();
                return Command(conn, sql, values).ExecuteNonQuery();
            }
        }
    }
}
