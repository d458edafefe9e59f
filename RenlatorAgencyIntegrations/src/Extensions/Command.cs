/*
 * Runs SQL text against the SQL Server database named by one connection string. A select is filled
 * into a DataTable by a SqlDataAdapter, which opens and closes the connection itself. A write
 * opens its own connection for each call and returns the affected row count.
 */
using System.Data;
using System.Data.SqlClient;

namespace Renlator.Library.Extensions
{
    /// <summary>
    /// Runs SQL text on the SQL Server database of a connection string.
    /// </summary>
    public class Command
    {
        private readonly string connectionString;

        public Command(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public DataTable ExecuteSelectCommand(string sql)
        {
            var table = new DataTable();
            using (var adapter = new SqlDataAdapter(sql, connectionString))
                adapter.Fill(table);
            return table;
        }

        public int ExecuteNonQuery(string sql)
        {
            return ExecuteNonQuery(sql, null, CommandType.Text);
        }

        public int ExecuteNonQuery(string sql, SqlParameter[] parameters, CommandType type)
        {
            using (var connection = new SqlConnection(connectionString))
            using (var command = new SqlCommand(sql, connection) { CommandType = type })
            {
                // Parameters are added only when given; the text-only overload passes null.
                if (parameters != null) command.Parameters.AddRange(parameters);
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }
    }
}
