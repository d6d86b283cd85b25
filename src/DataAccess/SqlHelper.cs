/*
 * Runs SQL against SQL Server using a connection string read from the application config. Each
 * call opens its own connection and builds a command through CreateCommand with any supplied
 * parameters. The connection, the command and any adapter are disposed before the call returns.
 * ExecuteNonQuery opens the connection itself, while GetDataTable leaves the opening to
 * SqlDataAdapter.Fill.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace DataAccess
{
    /// <summary>
    /// SQL Server 访问。连接字符串取自程序配置文件（PRITAZA.exe.config）中名为 ConnectionString 的一项
    /// </summary>
    public static class SqlHelper
    {
        private static string ConnectionString
        {
            // The entry is looked up on every access. A missing "ConnectionString" entry makes the
            // indexer return null, so the error shows up as a NullReferenceException at the first
            // query rather than at startup.
            get { return ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString; }
        }

        /// <summary>
        /// 执行语句，返回受影响的行数
        /// </summary>
        public static int ExecuteNonQuery(string sql, List<SqlParameter> parameters)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            using (SqlCommand command = CreateCommand(connection, sql, parameters))
            {
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行查询，返回结果表；parameters 可为 null
        /// </summary>
        public static DataTable GetDataTable(string sql, List<SqlParameter> parameters)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            using (SqlCommand command = CreateCommand(connection, sql, parameters))
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                DataTable table = new DataTable();
                // Fill opens the closed connection and closes it again, so no explicit Open is
                // needed here.
                adapter.Fill(table);
                return table;
            }
        }

        private static SqlCommand CreateCommand(SqlConnection connection, string sql, List<SqlParameter> parameters)
        {
            SqlCommand command = new SqlCommand(sql, connection);
            if (parameters != null)
            {
                // A null list leaves the command with no parameters, and AddRange adds the items
                // in list order.
                command.Parameters.AddRange(parameters.ToArray());
            }
            return command;
        }
    }
}
