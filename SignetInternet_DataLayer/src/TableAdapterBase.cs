using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace SignetInternet_DataLayer {
    
    /// <summary>
    ///各 TableAdapter 的公共部分（设计器为每个适配器生成的连接与命令代码）：每个查询方法执行同名存储过程，值以 SqlParameter 传入。
    ///连接串取调用方所用的设置：本地库为 appSettings["SqlConnString"]（同 MySQLHelper.SqlConnString），
    ///登记服务器库（SignetBaseInfoDataSet 的适配器）为 connectionStrings["SqlConnString"]。
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class TableAdapterBase : Component {
        
        /// <summary>
        /// Created on first use and kept for the adapter's lifetime; every command of this instance
        /// shares it.
        /// </summary>
        private SqlConnection _connection;
        
        /// <summary>
        /// Falls back to connectionStrings when appSettings has no SqlConnString, and is null when
        /// neither exists.
        /// </summary>
        internal static string LocalConnectionString =>
            ConfigurationManager.AppSettings["SqlConnString"] ?? ConfigurationManager.ConnectionStrings["SqlConnString"]?.ConnectionString;
        
        internal static string ServerConnectionString => ConfigurationManager.ConnectionStrings["SqlConnString"]?.ConnectionString;
        
        protected virtual string ConnectionString => LocalConnectionString;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    // The connection string is read only once. A later configuration change does
                    // not affect an existing connection; the setter replaces it.
                    this._connection = new SqlConnection(this.ConnectionString);
                }
                return this._connection;
            }
            set {
                this._connection = value;
            }
        }
        
        /// <summary>
        ///存储过程参数；null 按 DBNull 传
        ///</summary>
        protected static SqlParameter P(string name, object value) {
            // A parameter whose Value is null is left out of the call, while DBNull.Value sends
            // SQL NULL. Empty nullables box to null, so they become NULL too.
            return new SqlParameter(name, value ?? DBNull.Value);
        }
        
        private SqlCommand Command(string procedure, SqlParameter[] parameters) {
            SqlCommand command = new SqlCommand(procedure, this.Connection);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(parameters);
            return command;
        }
        
        /// <summary>
        ///执行存储过程并把结果集填入 dataTable
        ///</summary>
        protected T Fill<T>(T dataTable, string procedure, params SqlParameter[] parameters) where T : DataTable {
            // SqlDataAdapter.Fill opens a closed connection itself and closes it again afterwards.
            using (SqlDataAdapter adapter = new SqlDataAdapter(this.Command(procedure, parameters))) {
                adapter.Fill(dataTable);
            }
            return dataTable;
        }
        
        /// <summary>
        ///执行存储过程，返回受影响的行数
        ///</summary>
        protected int Execute(string procedure, params SqlParameter[] parameters) {
            // ExecuteNonQuery returns int, so the cast only unboxes. The result is -1 when the
            // procedure suppresses row counts.
            return ((int)(this.Run(procedure, parameters, command => command.ExecuteNonQuery())));
        }
        
        /// <summary>
        ///执行存储过程，返回第一行第一列（无值或 DBNull 时为 null）
        ///</summary>
        protected object Scalar(string procedure, params SqlParameter[] parameters) {
            object returnValue = this.Run(procedure, parameters, command => command.ExecuteScalar());
            // DBNull is mapped to null so callers test a single value.
            if (((returnValue == null) || (returnValue.GetType() == typeof(DBNull)))) {
                return null;
            }
            return returnValue;
        }
        
        private object Run(string procedure, SqlParameter[] parameters, Func<SqlCommand, object> action) {
            SqlCommand command = this.Command(procedure, parameters);
            // The connection is closed afterwards only if it was closed before, so one the caller
            // opened stays open.
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                return action(command);
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
    }
}
