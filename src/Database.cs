using System;
using System.Data;
using Npgsql;

namespace UploadData
{
    /// <summary>
    /// The local PostgreSQL database at the client site, reached with the connection settings.
    /// </summary>
    public class Database
    {
        private readonly ConfigItem config;

        public Database(ConfigItem config)
        {
            this.config = config;
        }

        /// <summary>
        /// The server's version text, sent to the service with each request. It is empty when no
        /// connection can be made, so the request still goes out; Test reports why.
        /// </summary>
        public string Version()
        {
            try
            {
                return ReadVersion();
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// An empty string when a connection opens and the version can be read, else the error
        /// message.
        /// </summary>
        public string Test()
        {
            try
            {
                ReadVersion();
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Runs an SQL text on a new connection and returns all its rows.
        /// </summary>
        public DataTable Query(string sql)
        {
            NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder
            {
                Host = config.Server,
                Database = config.Database,
                Username = config.Username,
                Password = config.Password
            };

            using (NpgsqlConnection connection = new NpgsqlConnection(builder.ConnectionString))
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(command))
            {
                DataTable table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        private string ReadVersion()
        {
            using (DataTable table = Query("SELECT version()"))
            {
                return table.Rows[0][0].ToString();
            }
        }
    }
}
