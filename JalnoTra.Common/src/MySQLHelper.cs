/*
 * Builds SqlCommands with CreateCommand and runs them through ExecuteDataset, ExecuteNonQuery or
 * ExecuteScalar. All three share Execute, which opens a new connection per call, attaches it, runs
 * the delegate, and in finally detaches the connection and clears the parameters. A command can
 * therefore be reused, but its parameters must be supplied again for each run.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace VallaLix
{
    /// <summary>
    /// SQL Server 数据访问帮助类（003 VallaLix 与 007 BaseHelper/OCRImg 共用，放在 007 的项目中以免 003 与 007 互相引用）。
    /// 所有调用都是：先 CreateCommand 建命令，再交给 ExecuteDataset / ExecuteNonQuery / ExecuteScalar 在给定连接串上执行。
    /// </summary>
    public static class MySQLHelper
    {
        /// <summary>
        /// 本地库连接串：取 appSettings 的 "SqlConnString"；没有该项时取 connectionStrings 的 "SqlConnString"
        /// （connectionStrings 的 "SqlConnString" 是登记服务器库，见 SignetHelper.UpdateRemoteSignetInfo）。
        /// </summary>
        public static string SqlConnString = ConfigurationManager.AppSettings["SqlConnString"]
            ?? ConfigurationManager.ConnectionStrings["SqlConnString"]?.ConnectionString;

        #region CreateCommand
        /// <summary>
        /// 由 SQL 文本建命令（无参数）
        /// </summary>
        public static SqlCommand CreateCommand(string commandText)
        {
            return CreateCommand(CommandType.Text, commandText, null);
        }

        /// <summary>
        /// 由 SQL 文本和参数建命令，参数可为 null
        /// </summary>
        public static SqlCommand CreateCommand(string commandText, SqlParameter[] commandParameters)
        {
            return CreateCommand(CommandType.Text, commandText, commandParameters);
        }

        /// <summary>
        /// 由命令类型（文本或存储过程）、命令文本和参数建命令，参数可为 null
        /// </summary>
        public static SqlCommand CreateCommand(CommandType commandType, string commandText, SqlParameter[] commandParameters)
        {
            SqlCommand cmd = new SqlCommand(commandText);
            cmd.CommandType = commandType;
            if (commandParameters != null)
            {
                foreach (SqlParameter p in commandParameters)
                {
                    // Null entries are skipped, so a parameter array may contain gaps.
                    if (p == null) continue;
                    // 未赋值的输入参数按 DBNull 传
                    if ((p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput) && p.Value == null)
                        p.Value = DBNull.Value;
                    // A SqlParameter can belong to only one parameter collection. The Clear in
                    // Execute lets the same parameter objects be added to a later command.
                    cmd.Parameters.Add(p);
                }
            }
            // The command returned has no connection and is meant to be passed to one of the
            // Execute methods.
            return cmd;
        }
        #endregion

        #region Execute
        /// <summary>
        /// 执行命令并返回 DataSet（命令不返回结果集时，返回不含表的 DataSet）
        /// </summary>
        public static DataSet ExecuteDataset(string connectionString, SqlCommand cmd)
        {
            // Each result set becomes one table in order: Tables[0], Tables[1], and so on.
            return Execute(connectionString, cmd, c =>
            {
                DataSet ds = new DataSet();
                using (SqlDataAdapter da = new SqlDataAdapter(c))
                {
                    da.Fill(ds);
                }
                return ds;
            });
        }

        /// <summary>
        /// 执行命令，返回受影响的行数
        /// </summary>
        public static int ExecuteNonQuery(string connectionString, SqlCommand cmd)
        {
            // For a plain SELECT, SQL Server reports -1 rather than a row count.
            return Execute(connectionString, cmd, c => c.ExecuteNonQuery());
        }

        /// <summary>
        /// 执行命令，返回第一行第一列
        /// </summary>
        public static object ExecuteScalar(string connectionString, SqlCommand cmd)
        {
            // Returns null when there are no rows and DBNull.Value when the first column is NULL.
            return Execute(connectionString, cmd, c => c.ExecuteScalar());
        }

        /// <summary>
        /// 在给定连接串上打开连接执行命令；执行后清掉参数与连接，命令可再次使用
        /// </summary>
        private static T Execute<T>(string connectionString, SqlCommand cmd, Func<SqlCommand, T> run)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                // If Open throws, the try below is never entered, so the command keeps its
                // parameters.
                conn.Open();
                cmd.Connection = conn;
                try
                {
                    return run(cmd);
                }
                finally
                {
                    // Removing the parameters frees them to be added to another command.
                    cmd.Parameters.Clear();
                    // Detaching the connection keeps the command from holding a connection that
                    // the using block is about to dispose.
                    cmd.Connection = null;
                }
            }
        }
        #endregion
    }
}
