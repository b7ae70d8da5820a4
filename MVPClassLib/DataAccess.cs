/*
 * Builds a PostgreSQL connection string from two appSettings and runs SQL through Npgsql, either
 * filling a DataTable from a query or executing one statement with a single named parameter and
 * returning the affected row count. Each call creates and disposes its own connection, so nothing
 * is held between calls.
 */
using System.Configuration;
using System.Data;
using Npgsql;

namespace MVPClassLib.DataAccess
{
    public class DataAccess
    {
        string ConnectionString;

        // Takes the names of two appSettings, the server and the credential parts of the connection string.
        public DataAccess(string ServerKey, string CredentialKey)
        {
            ConnectionString = ConfigurationManager.AppSettings[ServerKey] + ";" + ConfigurationManager.AppSettings[CredentialKey];
        }

        public DataTable GetDataTable(string Query)
        {
            DataTable dt = new DataTable();
            // The adapter opens and closes the connection itself around Fill, so no explicit Open
            // is needed here.
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(Query, ConnectionString))
                da.Fill(dt);
            return dt;
        }

        public int ExecuteNonQuery(string Query, string ParameterName, object Value)
        {
            using (NpgsqlConnection con = new NpgsqlConnection(ConnectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand(Query, con))
            {
                cmd.Parameters.AddWithValue(ParameterName, Value);
                con.Open();
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
