/*
 * Maps SQL Server query results onto entity objects by reflection, and builds parameterized
 * UPDATE, INSERT and DELETE statements from the property values of entity objects. On the read
 * side, GetList runs a query through MySQLHelper into a DataSet and hands each row of its first
 * table to PutVal, which copies matching column values into a new T; GetModel and IDNewest keep
 * only the first mapped row. On the write side, the methods read an object's non-null properties,
 * use the name of T as the table name and property names as column and parameter names, collect
 * name/value pairs in TV, turn them into SqlParameters and run them through PrepareCommand.
 * PrepareCommand opens the connection if needed and replaces null input values with DBNull. Most
 * methods use the connection string read once into a static field. The generic Update, UpdateImg,
 * Insert and InsertImg run inside a transaction, and turn failures of the database call into a
 * rollback and a result of 0 instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Web;
using JalnoTra.Model;
using VallaLix;
using Liger.Data;
using Liger.Common;
using System.Configuration;
using JalnoTra.Entity;
namespace JalnoTra.Common
{
    /// <summary>
    /// SqlHelper的摘要说明
    /// </summary>
    public class BaseHelper
    {
        #region 变量
      

        /// <summary>
        /// Read once, when the class is first used, from the connectionStrings section. If the
        /// SqlConnString entry is absent, the indexer returns null and reading ConnectionString
        /// throws, so the class cannot be initialized at all.
        /// </summary>
        static string SqlConnString = ConfigurationManager.ConnectionStrings["SqlConnString"].ConnectionString;
        /// <summary>
        /// Also read from the connectionStrings section rather than appSettings, under the key
        /// SignetImg. It is public so that code outside this class can reach the value.
        /// </summary>
        public static string SignetImg = ConfigurationManager.ConnectionStrings["SignetImg"].ConnectionString;

        #endregion 变量
        
        #region GetList<T>(string Sql)
        /// <summary>
        /// GetList<T>(string Sql)由sql语句返回List泛型集合
        /// </summary>
        /// <typeparam name="T">类</typeparam>
        /// <param name="Sql">SQL语句</param>
        /// <returns>List集合</returns>
        public List<T> GetList<T>(string Sql) where T : new()
        {
            // Only the first table of the DataSet is mapped, so any further result sets from a
            // batch are dropped. Each row gets its own new T, filled by PutVal. A query with no
            // rows gives an empty list, never null.
            DataSet ds = MySQLHelper.ExecuteDataset(SqlConnString,MySQLHelper.CreateCommand(Sql));
            List<T> list = new List<T>();
            if (ds.Tables[0].Rows.Count> 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    list.Add(PutVal<T>(new T(), dr));
                }
            }
            return list;
        }

        /// <summary>
        /// Works the same as the overload above, but runs against the given connection string
        /// instead of the configured one.
        /// </summary>
        public List<T> GetList<T>(string Conn, string Sql) where T : new()
        {
            DataSet ds = MySQLHelper.ExecuteDataset(Conn, MySQLHelper.CreateCommand(Sql));
            List<T> list = new List<T>();
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    list.Add(PutVal<T>(new T(), dr));
                }
            }
            return list;
        }
        #endregion

        #region PutVal<T>(T entity, DataRow row)
        /// <summary>
        /// PutVal<T>(T entity, DataRow row)把DataRow的数值填充入相应的实体类并返回该实体类
        /// </summary>
        /// <typeparam name="T">类</typeparam>
        /// <param name="entity">预留</param>
        /// <param name="row">数据行</param>
        /// <returns>实体类</returns>
        public static T PutVal<T>(T entity, DataRow row) where T : new()
        {
            try
            {
                // Only a reference-type T can arrive as null. It is then replaced with a fresh
                // instance, and that instance is what gets filled and returned.
                if (entity == null)
                {
                    entity = new T();
                }
                Type type = typeof(T);
                // Columns are matched to public properties by name. DataTable column lookup by
                // name falls back to a case-insensitive match, so a column "userid" fills a
                // property "UserId".
                PropertyInfo[] pif = type.GetProperties();
                foreach (PropertyInfo p in pif)
                {
                    try
                    {
                        // A probe only: the DataRow indexer throws when no column has this name,
                        // and the property is then skipped. A property with no column keeps its
                        // value from new T(), and a column with no property is ignored.
                        object val = row[p.Name];
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    // A DBNull column leaves the property untouched, so it keeps the default of a
                    // new T.
                    if (row[p.Name] != null && row[p.Name] != DBNull.Value)
                    {
                        if (p.PropertyType == typeof(DateTime?))
                        {
                            // Nullable primitives are rebuilt from the value's text form. A
                            // datetime column is formatted and parsed back in the current culture,
                            // and a bit column gives "True", which Convert.ToBoolean accepts. An
                            // int column holding 1 gives "1", which Convert.ToBoolean rejects with
                            // a FormatException for a bool? property.
                            p.SetValue(entity, Convert.ToDateTime(row[p.Name].ToString()), null);
                        }
                        else if (p.PropertyType == typeof(int?))
                        {
                            p.SetValue(entity, Convert.ToInt32(row[p.Name].ToString()), null);
                        }
                        else if (p.PropertyType == typeof(long?))
                        {
                            p.SetValue(entity, Convert.ToInt64(row[p.Name].ToString()), null);
                        }
                        else if (p.PropertyType == typeof(bool?))
                        {
                            p.SetValue(entity, Convert.ToBoolean(row[p.Name].ToString()), null);
                        }
                        else if (p.PropertyType == typeof(Guid?))
                        {
                            // A uniqueidentifier column's ToString text is in the standard Guid
                            // format, which Guid.Parse reads back.
                            p.SetValue(entity, Guid.Parse(row[p.Name].ToString()), null);
                        }
                        else
                        {
                            // Other property types need an IConvertible column value, or one
                            // already of the property's type. A property with no setter that
                            // matches a column throws here. Other nullable types (decimal?, byte?,
                            // short?, double?) are converted to their underlying type.
                            p.SetValue(entity, Convert.ChangeType(row[p.Name], Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType), null);
                        }
                    }
                }
                // For a reference type this is the same object the caller passed in, now changed
                // in place.
                return entity;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region GetModel<T>
        /// <summary>
        /// GetModel<T>由sql语句返回实体类
        /// </summary>
        /// <typeparam name="T">实体类</typeparam>
        /// <param name="Sql">SQL语句</param>
        /// <returns></returns>
        public T GetModel<T>(string Sql) where T : new()
        {
            // The whole result is fetched and mapped, and then all rows but the first are dropped.
            // With no rows the result is default(T), which is null for classes.
            List<T> list = GetList<T>(Sql);
            if (list != null && list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return default(T);
            }
        }

        /// <summary>
        /// Same as above, but against the given connection string.
        /// </summary>
        public T GetModel<T>(string Conn, string Sql) where T : new()
        {
            List<T> list = GetList<T>(Conn,Sql);
            if (list != null && list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return default(T);
            }
        }
        #endregion GetModel<T>
     
        #region IDNewest<T>(string TabName)
        /// <summary>
        /// IDNewest<T>(string TabName)指定的对象最新记录的实体类
        /// </summary>
        /// <typeparam name="T">类</typeparam>
        /// <param name="TabName">表名</param>
        /// <returns>实体类</returns>
        public T IDNewest<T>( string TabName) where T : new()
        {
            // The table name is pasted into the SQL text as given, and the table needs a BindId
            // column. Every row is fetched and mapped, and GetModel keeps the one with the highest
            // BindId; for BindId values 3, 9 and 7 it returns the row with 9.
            string Sql = "SELECT * FROM " + TabName + " ORDER BY BindId  DESC";
            return GetModel<T>(Sql);
        }
        #endregion
        /// <summary>
        /// 获取第一个表中的数据个数
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static int GetDtoCount(string sql)
        {
            // Opens its own SqlConnection directly rather than going through MySQLHelper.
            SqlConnection conn = null;
            int count = 0;
            using (conn = new SqlConnection(SqlConnString))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    // Every row is read, and each one overwrites count. The result is the first
                    // column of the last row, or 0 when there are no rows.
                    SqlDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        // The cast needs a SQL int. A bigint such as COUNT_BIG arrives as long,
                        // and a NULL arrives as DBNull; both throw InvalidCastException.
                        count = (int)reader[0];
                    }
                }
            }
            return count;
        }

        #region  Update执行SQL语句修改数据(string sql, SqlParameter[] parameter)
        /// <summary>
        /// <summary>
        /// Update执行SQL语句修改数据(string sql, SqlParameter[] parameter)
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="parameter">参数</param>
        /// <returns>实际修改的行数</returns>
        public static int Update(string sql, SqlParameter[] parameter)
        {
            // No transaction is used. The connection starts closed and is opened inside
            // PrepareCommand.
            int val;
            using (SqlConnection conn = new SqlConnection(SqlConnString))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    try
                    {
                        PrepareCommand(comm, conn, null, sql.ToString(), parameter);
                        int val1 = comm.ExecuteNonQuery();
                        // A SqlParameter can belong to only one command's parameter collection.
                        // Clearing the collection frees the caller's parameter objects so they can
                        // be added to another command.
                        comm.Parameters.Clear();
                        val = val1;
                    }
                    catch (SqlException ex)
                    {
                        throw ex;
                    }
                }
            }
            return val;
        }
        #endregion Update执行SQL语句修改数据(string sql, SqlParameter[] parameter)

        #region updata(T Value, T Text)

        /// <summary>
        /// updata(T Value, T Text)修改数据
        /// </summary>
        /// <typeparam name="T">类</typeparam>
        /// <param name="Value">where的对象</param>
        /// <param name="Text">set的对象</param>
        /// <returns>
        /// 返回int 实际修改表的行数
        ///</returns>
        public int Update<T>(T Value, T Text)
        {
            SqlTransaction tran = null;
            int val;
            using (SqlConnection conn = new SqlConnection(SqlConnString))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    try
                    {
                        StringBuilder sql = new StringBuilder();
                        List<TV> list = new List<TV>();
                        string SQLNew = "";

                        // The table name comes from the compile-time type T, while the columns
                        // come from the runtime types of Text and Value. A derived object passed
                        // as T therefore adds its extra properties as columns of T's table.
                        Type type = typeof(T);
                        Type Texttype;
                        Type Valuetype;
                        Texttype = Text.GetType();
                        Valuetype = Value.GetType();
                        System.Reflection.PropertyInfo[] Textpif = Texttype.GetProperties();
                        System.Reflection.PropertyInfo[] Valuepif = Valuetype.GetProperties();

                        //table
                        sql.Append("UPDATE " + type.Name + " SET ");

                        ///value
                        for (int j = 0; j < Textpif.Length; j++)
                        {
                            TV SQLPar = new TV();
                            object pifv = Textpif[j].GetValue(Text, null);
                            // SQLNew holds the separator. It stays empty until the first column is
                            // written, so both branches put commas only between columns. For
                            // example, Text {Name="a", Age=-999, Memo=null} gives "UPDATE T SET
                            // Name=@Name". Since non-nullable properties are never null, -999 is
                            // the only way to leave such a numeric column out.
                            if (j == 0)
                            {
                                if (pifv != null)
                                {
                                    if (!pifv.ToString().Equals("-999"))// 值为-999表示不更新此列
                                    {
                                        SQLPar.Text = Textpif[j].Name;
                                        SQLPar.Value = pifv;
                                        SQLPar.Type = Textpif[j].PropertyType;
                                        sql.Append(Textpif[j].Name + "=@" + Textpif[j].Name);
                                        SQLNew = ",";
                                        list.Add(SQLPar);
                                    }
                                }
                            }
                            else
                            {
                                if (pifv != null)
                                {
                                    if (!pifv.ToString().Equals("-999"))
                                    {
                                        SQLPar.Text = Textpif[j].Name;
                                        SQLPar.Value = pifv;
                                        SQLPar.Type = Textpif[j].PropertyType;
                                        sql.Append(SQLNew + Textpif[j].Name + "=@" + Textpif[j].Name);
                                        SQLNew = ",";
                                        list.Add(SQLPar);
                                    }
                                }
                            }
                        }

                        //where
                        sql.Append(" WHERE  1=1");
                        // Every non-null property of Value becomes an AND condition. The "1=1"
                        // lets each condition start with AND. If Value has no non-null property,
                        // the statement updates every row of the table.
                        for (int j = 0; j < Valuepif.Length; j++)
                        {
                            TV SQLPar = new TV();
                            object pifv = Valuepif[j].GetValue(Value, null);
                            if (pifv != null)
                            {
                                SQLPar.Text = Valuepif[j].Name;
                                SQLPar.Value = pifv;
                                SQLPar.Type = Valuepif[j].PropertyType;
                                list.Add(SQLPar);
                                sql.Append(" AND " + Valuepif[j].Name + "=@" + Valuepif[j].Name);
                            }
                        }
                        // Both objects use @ColumnName for their parameters. A property that is
                        // non-null in both Text and Value adds the same parameter name twice,
                        // which makes the batch fail and the method return 0. If Text has no
                        // usable property, the SET list is empty, the SQL is rejected, and the
                        // result is 0 as well.
                        SqlParameter[] sqlpar = new SqlParameter[list.Count];
                        for (int i = 0; i < list.Count; i++)
                        {
                            if (list[i].Type.ToString() == "System.Byte[]")
                            {
                                // A byte[] property is bound explicitly as Image. That constructor
                                // takes no value; the loop below supplies it.
                                sqlpar[i] = new SqlParameter("@" + list[i].Text, System.Data.SqlDbType.Image);
                            }
                            else
                            {
                                // For other types, the SQL type is inferred from the value's
                                // runtime type.
                                sqlpar[i] = new SqlParameter("@" + list[i].Text, list[i].Value);
                            }
                        }
                        // This pass gives the Image parameters their bytes. For all other
                        // parameters it assigns the value they already have.
                        for (int i = 0; i < list.Count; i++)
                        {
                            sqlpar[i].Value = list[i].Value;

                        }

                        try
                        {
                            // The connection is opened here because BeginTransaction needs an open
                            // connection. PrepareCommand then sees it open and skips its own Open.
                            // The transaction is attached to the command beforehand, because
                            // PrepareCommand is passed null for it.
                            conn.Open();
                            tran = conn.BeginTransaction();
                            comm.Transaction = tran;
                            PrepareCommand(comm, conn, null, sql.ToString(), sqlpar);
                            int val1 = comm.ExecuteNonQuery();
                            comm.Parameters.Clear();
                            val = val1;
                            comm.Transaction.Commit();
                            conn.Close();
                            comm.Clone();
                        }
                        catch (Exception)
                        {
                            // If Open or BeginTransaction failed, no transaction is attached, and
                            // the null-conditional call skips the rollback. Any failure here is
                            // reported as 0 changed rows.
                            comm.Transaction?.Rollback();
                            val = 0;
                        }
                    }
                    catch (SqlException)
                    {
                        val = 0;
                    }
                }
            }
            return val;
        }
        #endregion 

        #region UpdateImg(T Value, T Text)

        /// <summary>
        /// UpdateImg添加图片(T Value, T Text)
        /// </summary>
        /// <typeparam name="T">类</typeparam>
        /// <param name="Value">where的对象</param>
        /// <param name="Text">set的对象</param>
        /// <returns>
        /// 返回int 实际添加表的行数
        ///</returns>
        public int UpdateImg<T>(T Value, T Text)
        {
            // Follows the same steps as Update<T>, with two differences: no Type is recorded, and
            // no parameter is forced to Image. A byte[] SET value gets its SQL type inferred from
            // the array.
            SqlTransaction tran = null;
            int val;
            using (SqlConnection conn = new SqlConnection(SqlConnString))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    try
                    {
                        StringBuilder sql = new StringBuilder();
                        List<TV> list = new List<TV>();
                        string SQLNew = "";

                        Type type = typeof(T);
                        Type Texttype;
                        Type Valuetype;
                        Texttype = Text.GetType();
                        Valuetype = Value.GetType();
                        PropertyInfo[] Textpif = Texttype.GetProperties();
                        PropertyInfo[] Valuepif = Valuetype.GetProperties();

                        //table
                        sql.Append("UPDATE " + type.Name + " SET ");

                        ///value
                        for (int j = 0; j < Textpif.Length; j++)
                        {
                            TV SQLPar = new TV();
                            object pifv = Textpif[j].GetValue(Text, null);
                            if (j == 0)
                            {
                                if (pifv != null)
                                {
                                    if (!pifv.ToString().Equals("-999"))// 值为-999表示不更新此列
                                    {
                                        SQLPar.Text = Textpif[j].Name;
                                        // SET values go as they are, so a byte[] image reaches its
                                        // column as bytes; WHERE values are sent as their
                                        // ToString() text, which SQL Server converts to the
                                        // column type.
                                        SQLPar.Value = pifv;
                                        sql.Append(Textpif[j].Name + "=@" + Textpif[j].Name);
                                        SQLNew = ",";
                                        list.Add(SQLPar);
                                    }
                                }

                            }
                            else
                            {
                                if (pifv != null)
                                {
                                    if (!pifv.ToString().Equals("-999"))
                                    {
                                        SQLPar.Text = Textpif[j].Name;
                                        SQLPar.Value = pifv;
                                        sql.Append(SQLNew + Textpif[j].Name + "=@" + Textpif[j].Name);
                                        SQLNew = ",";
                                        list.Add(SQLPar);
                                    }
                                }

                            }
                        }

                        //where
                        sql.Append(" WHERE  1=1");
                        for (int j = 0; j < Valuepif.Length; j++)
                        {
                            TV SQLPar = new TV();
                            object pifv = Valuepif[j].GetValue(Value, null);
                            if (pifv != null)
                            {
                                SQLPar.Text = Valuepif[j].Name;
                                SQLPar.Value = pifv.ToString();
                                list.Add(SQLPar);
                                sql.Append(" AND " + Valuepif[j].Name + "=@" + Valuepif[j].Name);
                            }


                        }
                        SqlParameter[] sqlpar = new SqlParameter[list.Count];
                        for (int i = 0; i < list.Count; i++)
                        {
                            // WHERE parameters hold strings at this point, so they are inferred as
                            // character parameters, whatever the column type.
                            sqlpar[i] = new SqlParameter("@" + list[i].Text, list[i].Value);
                        }
                        for (int i = 0; i < list.Count; i++)
                        {
                            sqlpar[i].Value = list[i].Value;

                        }

                        try
                        {
                            conn.Open();
                            tran = conn.BeginTransaction();
                            comm.Transaction = tran;
                            PrepareCommand(comm, conn, null, sql.ToString(), sqlpar);
                            int val1 = comm.ExecuteNonQuery();
                            comm.Parameters.Clear();
                            val = val1;
                            comm.Transaction.Commit();
                            conn.Close();
                            // The connection was opened and the transaction begun inside this try,
                            // so a failure anywhere in it reaches the rollback below.
                            comm.Clone();
                        }
                        catch (Exception)
                        {
                            comm.Transaction?.Rollback();
                            val = 0;
                        }
                    }
                    catch (SqlException)
                    {
                        val = 0;
                    }
                }
            }
            return val;
        }
        #endregion  

        /// <summary>
        /// One column/parameter pair. Text is both the column name and the parameter name without
        /// its "@". Type is declared as Object; only Update&lt;T&gt; fills it, and compares it by
        /// its ToString text.
        /// </summary>
        public class TV
        {
            public string Text { get; set; }
            public Object Value { get; set; }
            public Object Type { get; set; }
        }

        #region Insert<T>(T Text,string Identification)

        /// <summary>
        /// Insert<T>(T Text, string Identification)
        /// //添加数据返回需要插入数据的主键
        /// </summary>
        /// <typeparam name="T">类</typeparam>
        /// <param name="Text">插入的对象</param>
        /// <param name="Identification">主键</param>
        /// <returns>实际插入表的行数</returns>
        public object Insert<T>(T Text, string Identification, string SqlConn = "") where T : new()
        {
            // An empty or null SqlConn falls back to the configured connection string.
            if (string.IsNullOrEmpty(SqlConn))
            {
                SqlConn = SqlConnString;
            }
            object val;
            SqlTransaction tran = null;
            using (SqlConnection conn = new SqlConnection(SqlConn))
            {
                using (SqlCommand comm = new SqlCommand())
                {

                    string sql = "";
                    try
                    {
                        Type type = typeof(T);
                        Type types = Text.GetType();
                        List<TV> list = new List<TV>();
                        System.Reflection.PropertyInfo[] pif = types.GetProperties();
                        string colum = "";
                        string vs = "";
                        for (int i = 0; i < pif.Length; i++)
                        {
                            object pifval = pif[i].GetValue(Text, null);

                            if (pifval != null)
                            {
                                // Null properties and properties whose text is "-999" are left
                                // out, so those columns take their database defaults.
                                if (!pifval.ToString().Equals("-999"))
                                {
                                    colum = colum + pif[i].Name + ",";
                                    vs = vs + "@" + pif[i].Name + ",";
                                    list.Add(new TV() { Text = pif[i].Name, Value = pifval });
                                }
                            }
                        }
                        // This strips the trailing comma. If no property qualifies, vs is empty,
                        // and Substring throws ArgumentOutOfRangeException before any SQL runs.
                        // That exception is not a SqlException, so it propagates to the caller.
                        vs = vs.Substring(0, vs.Length - 1);
                        colum = colum.Substring(0, colum.Length - 1);
                        // For example, {Name="a", Age=3, Memo=null} on class User gives "INSERT
                        // into User(Name,Age) values(@Name,@Age) ".
                        sql = "INSERT into " + type.Name + "(" + colum + ") values(" + vs + ") ";

                        SqlParameter[] sqlpar = new SqlParameter[list.Count];
                        for (int i = 0; i < list.Count; i++)
                        {
                            sqlpar[i] = new SqlParameter("@" + list[i].Text, list[i].Value);
                        }
                        for (int i = 0; i < list.Count; i++)
                        {
                            sqlpar[i].Value = list[i].Value;
                        }


                        try
                        {
                            conn.Open();
                            tran = conn.BeginTransaction();
                            comm.Transaction = tran;
                            // The SELECT runs in the same batch and session. Identification only
                            // names the result column; it does not choose which column is read.
                            // @@IDENTITY is the last identity value made in the session in any
                            // scope, so it can come from a trigger's insert.
                            PrepareCommand(comm, conn, null, sql + " SELECT @@IDENTITY as   " + Identification, sqlpar);



                            // The INSERT produces no result set, so ExecuteScalar returns the
                            // SELECT's value. That is a decimal, or DBNull when no identity value
                            // was made.
                            object val1 = comm.ExecuteScalar();
                            comm.Parameters.Clear();
                            val = val1;

                            comm.Transaction.Commit();
                            conn.Close();
                            comm.Clone();
                        }
                        catch (Exception)
                        {
                            comm.Transaction?.Rollback();
                            conn.Close();
                            comm.Clone();
                            // A failure returns a boxed int 0, whereas success returns the
                            // identity value as it came from the database.
                            val = 0;
                        }
                    }
                    catch (SqlException)
                    {
                        val = 0;
                    }
                }
            }
            return val;
        }

        /// <summary>
        /// Inserts a row whose FILESTREAM column is named by PathName. It reports the number of
        /// inserted rows and, through Id, a key value read back afterwards. Id is changed only when
        /// that read returns a row.
        /// </summary>
        public int InsertImg<T>(T Text, string PathName, string Identification, ref string Id)
           where T : new()
        {
            int val;
            SqlTransaction tran = null;
            using (SqlConnection conn = new SqlConnection(SqlConnString))
            {
                using (SqlCommand comm = new SqlCommand())
                {

                    string sql = "";
                    try
                    {
                        Type type = typeof(T);
                        Type types = Text.GetType();
                        List<TV> list = new List<TV>();
                        System.Reflection.PropertyInfo[] pif = types.GetProperties();
                        string colum = "";
                        string vs = "";
                        for (int i = 0; i < pif.Length; i++)
                        {
                            object pifval = pif[i].GetValue(Text, null);

                            if (pifval != null)
                            {
                                if (!pifval.ToString().Equals("-999"))
                                {
                                    colum = colum + pif[i].Name + ",";
                                    vs = vs + "@" + pif[i].Name + ",";
                                    list.Add(new TV() { Text = pif[i].Name, Value = pifval });
                                }
                            }
                        }
                        vs = vs.Substring(0, vs.Length - 1);
                        colum = colum.Substring(0, colum.Length - 1);
                        // The OUTPUT clause returns the transaction context and the file path of
                        // the new FILESTREAM value as a result set. ExecuteNonQuery below discards
                        // that result set and returns only the affected row count.
                        sql = "INSERT into " + type.Name + "(" + colum + ")  OUTPUT GET_FILESTREAM_TRANSACTION_CONTEXT(), inserted." + PathName + ".PathName()  values(" + vs + ") ";

                        SqlParameter[] sqlpar = new SqlParameter[list.Count];
                        for (int i = 0; i < list.Count; i++)
                        {
                            sqlpar[i] = new SqlParameter("@" + list[i].Text, list[i].Value);
                        }
                        for (int i = 0; i < list.Count; i++)
                        {
                            sqlpar[i].Value = list[i].Value;
                        }

                        try
                        {
                            conn.Open();
                            tran = conn.BeginTransaction();
                            comm.Transaction = tran;
                            PrepareCommand(comm, conn, null, sql, sqlpar);

                            int val1 = comm.ExecuteNonQuery();
                            comm.Parameters.Clear();
                            val = val1;
                            // The key is read back only when a row was inserted and a key column
                            // was named. The query runs on the same command and transaction, so it
                            // sees the uncommitted row.
                            if (val > 0 && !string.IsNullOrEmpty(Identification))
                            {
                                string CommText = "SELECT TOP(1) " + Identification + " FROM " + type.Name + " ORDER BY " + Identification + " desc ";
                                /* 写查询语句 */
                                comm.CommandText = CommText;
                                /* 调用SqlCommand查询过对对象
                                 * 生成DataReader实例对象 */
                                SqlDataReader dataTemp = comm.ExecuteReader();
                                List<T> ts = new List<T>();
                                while (dataTemp.Read()/* 读取DataReader数据集，准备对数据集进行操作 */ )
                                {
                                    // This holds the highest value of that column in the table,
                                    // taken as text.
                                    Id = dataTemp[Identification].ToString();
                                }



                                /* 关闭数据集 */
                                dataTemp.Close();

                            }
                            // The reader is closed before Commit, since the connection cannot run
                            // the commit while a reader is open on it.
                            comm.Transaction.Commit();
                            conn.Close();
                            comm.Clone();
                        }
                        catch (Exception)
                        {
                            comm.Transaction?.Rollback();
                            conn.Close();
                            comm.Clone();
                            val = 0;
                        }
                    }
                    catch (SqlException)
                    {
                        // Reached only for a SqlException thrown before the inner try, for example
                        // while reading property values. Other exceptions from that part propagate
                        // to the caller.
                        val = 0;
                    }
                }
            }
            return val;
        }

        #endregion


        #region delete(T Value)
        /// <summary>
        ///  delete(T Value)
        /// </summary>
        /// <typeparam name="T">类</typeparam>
        /// <param name="Value">对象</param>
        /// <returns>返回int 实际删除表中的行数</returns>
        public static int Delete<T>(T Value)
        {
            // No transaction is used, and a SqlException is rethrown to the caller instead of
            // being turned into 0.
            int val;
            using (SqlConnection conn = new SqlConnection(SqlConnString))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    try
                    {
                        Type type = typeof(T);
                        Type types;
                        types = Value.GetType();
                        List<TV> list = new List<TV>();
                        System.Reflection.PropertyInfo[] pif = types.GetProperties();
                        string where = "";
                        for (int i = 0; i < pif.Length; i++)
                        {
                            // Non-nullable properties are never null, so they always become
                            // conditions; an int Id left at 0 adds "Id=@Id" with the value "0".
                            object pifval = pif[i].GetValue(Value, null);
                            if (pifval != null)
                            {
                                string Bool = pifval.ToString();
                                // A property whose text is "false" or "False" never becomes a
                                // condition, so a false bool cannot narrow the delete. A true bool
                                // is matched as the string "True". All values are sent as text.
                                if (Bool != "false" && Bool != "False")
                                {
                                    where = where + pif[i].Name + "=@" + pif[i].Name + " AND ";
                                    list.Add(new TV() { Text = pif[i].Name, Value = pifval.ToString() });
                                }
                            }
                        }
                        where = where.Substring(0, where.Length - 5);

                        // The line above strips the trailing " AND " (5 characters). With no
                        // conditions, where is empty and that Substring throws
                        // ArgumentOutOfRangeException, so a DELETE without a WHERE clause is never
                        // sent. For example, {Id=5, Name=null, Active=false} on class User gives
                        // "DELETE User WHERE Id=@Id ".
                        string sql = "DELETE " + type.Name + " WHERE " + where + " ";

                        SqlParameter[] sqlpar = new SqlParameter[list.Count];
                        for (int i = 0; i < list.Count; i++)
                        {
                            sqlpar[i] = new SqlParameter("@" + list[i].Text, list[i].Value);
                        }
                        for (int i = 0; i < list.Count; i++)
                        {
                            sqlpar[i].Value = list[i].Value;
                        }



                        // The connection is still closed at this point, and PrepareCommand opens
                        // it.
                        PrepareCommand(comm, conn, null, sql, sqlpar);
                        int val1 = comm.ExecuteNonQuery();
                        val = val1;
                    }
                    catch (SqlException ex)
                    {
                        throw ex;
                    }
                }
            }
            return val;
        }
        #endregion

        #region PrepareCommand
        /// <summary>
        /// PrepareCommand
        /// </summary>
        /// <param name="cmd">SqlCommand</param>
        /// <param name="conn">SqlConnection</param>
        /// <param name="trans">SqlTransaction</param>
        /// <param name="cmdText">SQL语句</param>
        /// <param name="cmdParms">参数</param>
        private static void PrepareCommand(SqlCommand cmd, SqlConnection conn, SqlTransaction trans, string cmdText, SqlParameter[] cmdParms)
        {
            // Callers that begin a transaction open the connection first, so this Open runs only
            // for the callers that use no transaction.
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();
            }
            cmd.Connection = conn;
            cmd.CommandText = cmdText;
                
            // Every caller in this class passes null for trans. A transaction already set on the
            // command stays in place, because nothing here clears it.
            if (trans != null)
            {
                cmd.Transaction = trans;
            }
            cmd.CommandType = CommandType.Text;
            if (cmdParms != null)
            {
                foreach (SqlParameter parameter in cmdParms)
                {
                    // ADO.NET treats an input parameter whose Value is null as not supplied, and
                    // SQL Server then reports it as missing. Replacing null with DBNull.Value
                    // sends SQL NULL instead.
                    if ((parameter.Direction == ParameterDirection.InputOutput || parameter.Direction == ParameterDirection.Input) && (parameter.Value == null))
                    {
                        parameter.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(parameter);
                }
            }
        }
    #endregion 
    }
}
