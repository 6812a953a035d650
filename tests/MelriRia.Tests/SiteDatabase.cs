using MySql.Data.MySqlClient;

namespace MelriRia.Tests
{
    /// <summary>The site and the database the tests share, and SQL on the database with @p0.. parameters.</summary>
    static class SiteDatabase
    {
        internal const string Site = "http://127.0.0.1:8080/";
        internal const string Db = "server=127.0.0.1;port=3306;database=tracx;uid=collector;pwd=collector;SslMode=none;AllowPublicKeyRetrieval=true";

        internal static object Scalar(string sql, params object[] args)
        {
            using (var conn = new MySqlConnection(Db))
            using (var cmd = new MySqlCommand(sql, conn))
            {
                conn.Open();
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                return cmd.ExecuteScalar();
            }
        }
    }
}
