/*
 * Provides the data-access operations for seal ("signet") records: lookups, paging, counting,
 * status changes, serial-number generation, statistics and export of the stored seal image to
 * disk. Most methods either build a parameterized SQL statement and run it through MySQLHelper, or
 * call a stored procedure through a generated table adapter from SignetInternet_DataLayer. Work
 * normally goes to the shared connection string. The "Remote" methods instead build a connection
 * string from the Signet* app settings, and UpdateRemoteSignetInfo and UpdateRemoteSignetStatus
 * use the configured "SqlConnString" connection string. Several ids are a prefix followed by a
 * zero-padded counter, computed from the last stored value. A caller must take a seal number with
 * GetSignetId and then advance the counter with UpdateSignetId.
 */
using JalnoTra.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient; 
using System.Linq;
using System.Text;
using SignetInternet_DataLayer;
using SignetDataSetTableAdapters = SignetInternet_DataLayer.SignetDataSetTableAdapters;
using SignetBaseInfoDataSetTableAdapters = SignetInternet_DataLayer.SignetBaseInfoDataSetTableAdapters;
using System.Configuration;

namespace VallaLix
{
    public class SignetHelper
    {
        /// <summary>
        /// 公共连接字符串
        /// </summary>
        private static string SqlConnString = MySQLHelper.SqlConnString;

        /// <summary>
        /// 创建参数（空值按空字符串处理）
        /// </summary>
        /// <param name="name">参数名</param>
        /// <param name="value">参数值</param>
        /// <returns></returns>
        private static SqlParameter CreateParameter(string name, object value)
        {
            // A null value is replaced by string.Empty, so every parameter built here has a value.
            // A null argument is therefore stored as an empty string, not as a database NULL. A
            // null DateTime? that a caller has turned into text also reaches this point as "".
            return new SqlParameter(name, value ?? string.Empty);
        }

        public DataSet GetSignetInfo(string signetId)
        {
            return null;
        }

        /// <summary>
        /// 增加印章信息
        /// </summary>
        /// <param name="signetinfo">印章对象</param>
        public void AddSignetInfo(SignetInfo signetinfo)
        {
        }


        /// <summary>
        /// 获取记录条数
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public int GetCount(string strSql)
        {
            // The statement is run exactly as given, so it must be a complete query whose first
            // column of the first row is the count, for example "select count(*) from t_signet".
            // When the scalar call yields null, the method reports 0.
            object obj = MySQLHelper.ExecuteScalar(SqlConnString, MySQLHelper.CreateCommand(strSql));
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="PageIndex">当前页</param>
        /// <param name="tableName">表名或视图名</param>
        /// <param name="key">唯一标识字段</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="Fields">显示字段</param>
        /// <param name="SortStr">排序字段</param>
        /// <param name="IsRetCount">是否返回记录总数</param>
        /// <returns></returns>
        public DataSet GetList(int PageSize, int PageIndex, string tableName, string key,
            string strWhere, string Fields, string SortStr, bool IsRetCount)
        {
            // The array order must match the index assignments below, because each value is set by
            // position (0 = table, 1 = fields, 2 = sort, 3 = key, 4 = page size, 5 = page index, 6
            // = return-count flag, 7 = where clause). The declared VarChar sizes set the length of
            // each text parameter. The paging itself is done inside UP_GetRecordByPageOrder.
            SqlParameter[] parameters = {
					new SqlParameter("@TableName", SqlDbType.VarChar,500),
					new SqlParameter("@Fields", SqlDbType.VarChar,255),
					new SqlParameter("@SortStr", SqlDbType.VarChar,255),
					new SqlParameter("@Pkey", SqlDbType.VarChar,255),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsRetCount", SqlDbType.Bit),
					new SqlParameter("@WhereStr", SqlDbType.VarChar,1000)};
            parameters[0].Value = tableName;
            parameters[1].Value = Fields;
            parameters[2].Value = SortStr;
            parameters[3].Value = key;
            parameters[4].Value = PageSize;
            parameters[5].Value = PageIndex;
            parameters[6].Value = IsRetCount;
            parameters[7].Value = strWhere;
           // Runs the paging procedure on the shared connection and returns the DataSet it
           // produces. Any extra result set, such as a total count when IsRetCount is true,
           // depends on the procedure.
           return   MySQLHelper.ExecuteDataset(SqlConnString, MySQLHelper.CreateCommand(CommandType.StoredProcedure, "UP_GetRecordByPageOrder", parameters));
        }

        /// <summary>
        /// 分页获取远程数据列表
        /// </summary>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="PageIndex">当前页</param>
        /// <param name="tableName">表名或视图名</param>
        /// <param name="key">唯一标识字段</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="Fields">显示字段</param>
        /// <param name="SortStr">排序字段</param>
        /// <param name="IsRetCount">是否返回记录总数</param>
        /// <returns></returns>
        public DataSet GetRemoteList(int PageSize, int PageIndex, string tableName, string key,
            string strWhere, string Fields, string SortStr, bool IsRetCount)
        {
            // A missing app setting makes the indexer return null, and the ToString call then
            // throws NullReferenceException, so all four Signet* keys must be configured before
            // this method is called.
            string server = ConfigurationManager.AppSettings["SignetServer"].ToString();
            string dataBase = ConfigurationManager.AppSettings["SignetDatabase"].ToString();
            string userID = ConfigurationManager.AppSettings["SignetUserID"].ToString();
            string userPassword = ConfigurationManager.AppSettings["SignetUserPassword"].ToString();
            // Rebuilt on every call from the four settings. With SignetServer "db1" and
            // SignetDatabase "Sig", the string begins "Data Source=db1;Initial Catalog=Sig;Persist
            // Security Info=True;" and then adds the configured user and password.
            string connString = "Data Source=" + server + ";Initial Catalog=" + dataBase + ";Persist Security Info=True;User ID=" + userID + ";Password=" + userPassword;
            SqlParameter[] parameters = {
					new SqlParameter("@TableName", SqlDbType.VarChar,500),
					new SqlParameter("@Fields", SqlDbType.VarChar,255),
					new SqlParameter("@SortStr", SqlDbType.VarChar,255),
					new SqlParameter("@Pkey", SqlDbType.VarChar,255),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@IsRetCount", SqlDbType.Bit),
					new SqlParameter("@WhereStr", SqlDbType.VarChar,1000)};
            parameters[0].Value = tableName;
            parameters[1].Value = Fields;
            parameters[2].Value = SortStr;
            parameters[3].Value = key;
            parameters[4].Value = PageSize;
            parameters[5].Value = PageIndex;
            parameters[6].Value = IsRetCount;
            parameters[7].Value = strWhere;
            // Same procedure and parameter layout as GetList, but run against the database named
            // by the Signet* settings instead of the shared connection.
            return MySQLHelper.ExecuteDataset(connString, MySQLHelper.CreateCommand(CommandType.StoredProcedure, "UP_GetRecordByPageOrder", parameters));
        }

        /// <summary>
        /// 获取远程记录条数
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public int GetRemoteCount(string strSql)
        {
            string server = ConfigurationManager.AppSettings["SignetServer"].ToString();
            string dataBase = ConfigurationManager.AppSettings["SignetDatabase"].ToString();
            string userID = ConfigurationManager.AppSettings["SignetUserID"].ToString();
            string userPassword = ConfigurationManager.AppSettings["SignetUserPassword"].ToString();
            string connString = "Data Source=" + server + ";Initial Catalog=" + dataBase + ";Persist Security Info=True;User ID=" + userID + ";Password=" + userPassword;
            // Mirrors GetCount on the remote connection. strSql must be a full query returning the
            // count in its first cell, and a null scalar becomes 0.
            object obj = MySQLHelper.ExecuteScalar(connString, MySQLHelper.CreateCommand(strSql));
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 获取印章底图信息
        /// </summary>
        /// <param name="signetId">印章编号</param>
        /// <returns>印章底图对象(Signet Mark Info)</returns>
        public DataSet GetSignetMark(string signetId)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns every t_signet_mark row for the seal, so a seal with several stored marks
            // yields several rows. The id parameter is declared as VarChar(50).
            strSql.Append(@"select * from t_signet_mark where sm_signet_id=@signetId");
            SqlParameter[] parameters ={new SqlParameter("@signetId",SqlDbType.VarChar,50)};
            parameters[0].Value = signetId;
            return MySQLHelper.ExecuteDataset(SqlConnString, MySQLHelper.CreateCommand(strSql.ToString(),parameters));    
        }
        /// <summary>
        /// 获取验证码
        /// </summary>
        /// <param name="maxLen">证码长度</param>
        /// <returns></returns>
        public string GetVerifyCode(int maxLen)
        {
            string verifyCode = string.Empty;

            // Each pass draws four random bytes, reads them as an unsigned 32-bit number and
            // appends that number modulo 9 as one character. The result is therefore maxLen
            // characters, each a digit from 0 to 8. For example, a drawn value of 1000 gives 1000
            // % 9 = 1, which appends "1". A maxLen of 0 or less returns an empty string.
            using (System.Security.Cryptography.RandomNumberGenerator random = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                byte[] buffer = new byte[4];
                for (int i = 0; i < maxLen; i++)
                {
                    random.GetBytes(buffer);
                    verifyCode += (BitConverter.ToUInt32(buffer, 0) % 9).ToString();
                }
            }
            return verifyCode;
        }

        /// <summary>
        /// 从数据库生成印章临时文件
        /// </summary>
        /// <param name="signetId">印章编号</param>
        /// <param name="filename">文件存储路径</param>
        /// <param name="width">宽度(out)</param>
        /// <param name="height">高度度(out)</param>
        /// <param name="dpi">分辨率(out)</param>
        /// <param name="mark">图像二进制码(out)</param>
        /// <returns></returns>
        public bool CreateTempFileFromDataBase(string signetId, string filename, out int width, out int height, out int dpi, out  byte[] mark)
        {
            try
            {
                // Looks up the seal row by se_signet_id. The file is written only when exactly one
                // row matches; zero or several rows take the false branch.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select * from t_signet where se_signet_id=@signetId");
                SqlParameter[] parameters = { CreateParameter("@signetId", signetId) };
                DataTable dataSetTemp = new DataTable();
                // Takes the first table of the returned DataSet, so ExecuteDataset must return a
                // DataSet holding at least one table.
                dataSetTemp = MySQLHelper.ExecuteDataset(SqlConnString, MySQLHelper.CreateCommand(strSql.ToString(), parameters)).Tables[0];
                if (dataSetTemp != null && dataSetTemp.Rows.Count == 1)
                {
                    // Only se_width is checked for null or empty; se_height and se_definition are
                    // parsed without a check. Width and height go through double.Parse, back to
                    // text, then int.Parse. A stored "120" becomes 120, but "120.5" survives
                    // double.Parse and then fails in int.Parse with FormatException. Both parses
                    // use the current culture.
                    if (!dataSetTemp.Rows[0].IsNull("se_width")&&
                        !String.IsNullOrEmpty(dataSetTemp.Rows[0]["se_width"].ToString()))
                    {                        
                        //获得宽度
                        width = int.Parse(double.Parse(dataSetTemp.Rows[0]["se_width"].ToString()).ToString());
                        //获得高度
                        height = int.Parse(double.Parse(dataSetTemp.Rows[0]["se_height"].ToString()).ToString());
                        //获得分辨率
                        dpi = Int32.Parse(dataSetTemp.Rows[0]["se_definition"].ToString());
                        //获得图像数据流
                        byte[] data = (byte[])dataSetTemp.Rows[0]["se_mark"];
                        //返回图像数据流
                        mark = (byte[])dataSetTemp.Rows[0]["se_mark"];
                        // FileMode.Create replaces any existing file at filename. The se_mark
                        // bytes are written unchanged with no header, and the same bytes are
                        // returned through mark.
                        System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                        fs.Write(data, 0, data.Length);
                        fs.Flush();
                        fs.Dispose();
                        return true;
                    }
                    else
                    {
                        // Reached when the single row has no usable se_width. Every out parameter
                        // is still assigned, as C# requires, and false tells the caller that no
                        // file was written.
                        width = 0;
                        height = 0;
                        dpi = 0;
                        mark = null; 
                        return false;
                    }
                }
                else
                {
                    // Reached when the query returns no row or more than one row. The outputs are
                    // zeroed and null, and no file is created.
                    width = 0;
                    height = 0;
                    dpi = 0;
                    mark = null; 
                    return false;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 从数据库生成印章DAT文件
        /// </summary>
        /// <param name="signetId">印章编号</param>
        /// <param name="filename">文件存储路径</param>   
        /// <returns></returns>
        public bool CreateDATFileFromDataBase(string signetId, string filename)
        {
            try
            {
                 // Same single-row lookup as CreateTempFileFromDataBase, but se_width is not
                 // checked first. A null or empty width makes double.Parse throw rather than
                 // return false.
                 StringBuilder strSql = new StringBuilder();
                strSql.Append("select * from t_signet where se_signet_id=@signetId");
                SqlParameter[] parameters = { CreateParameter("@signetId", signetId) };
                DataTable dataSetTemp = new DataTable();
                dataSetTemp = MySQLHelper.ExecuteDataset(SqlConnString, MySQLHelper.CreateCommand(strSql.ToString(), parameters)).Tables[0];
                if (dataSetTemp != null && dataSetTemp.Rows.Count == 1)
                {
                    //获得宽度
                    int width = int.Parse(double.Parse(dataSetTemp.Rows[0]["se_width"].ToString()).ToString());
                    //获得高度
                    int height = int.Parse(double.Parse(dataSetTemp.Rows[0]["se_height"].ToString()).ToString());
                    //获得分辨率
                    int dpi = Int32.Parse(dataSetTemp.Rows[0]["se_definition"].ToString());
                    //获得图像bmp数据流
                    byte[] bmpData = (byte[])dataSetTemp.Rows[0]["se_mark"];
                    // A fixed 32-bit value written as the first four bytes of the file.
                    int lpi = (0x55AA5A5A);
                    // BitConverter uses the machine's byte order. On a little-endian machine, a
                    // width of 200 becomes the bytes C8 00 00 00.
                    byte[] dat0 = System.BitConverter.GetBytes(lpi);
                    byte[] dat1 = System.BitConverter.GetBytes(width);
                    byte[] dat2 = System.BitConverter.GetBytes(height);
                    // File layout: 4-byte fixed value, 4-byte width, 4-byte height (12 header
                    // bytes), then the se_mark bytes unchanged. An existing file at filename is
                    // overwritten.
                    System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                    fs.Write(dat0, 0, dat0.Length);
                    fs.Write(dat1, 0, dat1.Length);
                    fs.Write(dat2, 0, dat2.Length);
                    fs.Write(bmpData, 0, bmpData.Length);
                    fs.Flush();
                    fs.Dispose();
                    return true;
                }
                else
                {
                    // Returns false without touching the file system when the seal id matches no
                    // row or more than one row.
                    return false;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 生成印章BMP文件
        /// </summary>
        /// <param name="tempfile">临时文件路径</param>
        /// <param name="bmpfile">生成bmp文件路径</param>
        /// <param name="width">印章宽度</param>
        /// <param name="height">印章高度度</param>
        /// <param name="dpi">分辨率</param>
        /// <returns></returns>
        public string CreateBmpFile(string tempfile,string bmpfile,int width,int height,int dpi)
        {
            try
            {
                // The width, height and dpi arguments have the same types as the out values of
                // CreateTempFileFromDataBase, whose output file can serve as tempfile here.
                bool flag= SignetImageHelper.ConvertSignFileToBmp(tempfile, bmpfile, width, height, dpi);
                if(flag)
                {
                    // The temporary file is deleted only after a successful conversion, and the
                    // bmp path is returned. On failure the temporary file is kept and an empty
                    // string is returned.
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(tempfile);
                    fileInfo.Delete();
                    return bmpfile;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception e)
            {
                throw e;
            }      
        }

       /// <summary>
        /// 生成印章编号（单位编码+7位流水号）
        /// </summary>
       /// <param name="areaId">单位编码</param>
       /// <returns></returns>
        public string GetSignetId(string areaId)
        {
            StringBuilder strSql = new StringBuilder();            
            // Reads the per-unit counter row in t_areaid_ctrl. The number is not reserved here;
            // UpdateSignetId must be called afterwards, or the next caller gets the same id.
            strSql.Append("select * from t_areaid_ctrl where ai_areaid=@areaId");
            SqlParameter[] parameters = { CreateParameter("@areaId", areaId) };
            DataTable dataSetTemp = MySQLHelper.ExecuteDataset(SqlConnString, MySQLHelper.CreateCommand(strSql.ToString(), parameters)).Tables[0];
            if (dataSetTemp != null && dataSetTemp.Rows.Count > 0)
            {
                // The stored counter text is appended as is. Unit "320100" with ai_current_id
                // "0000015" gives "3201000000015".
                return areaId+dataSetTemp.Rows[0]["ai_current_id"].ToString();
            }
            else
            {
                // A unit with no counter row starts at serial 0000001. UpdateSignetId then creates
                // the row with "0000002", so the row always holds the next number to hand out.
                return areaId + "0000001";
            }
        }

        /// <summary>
        /// 修改印章编号控制
        /// </summary>
        /// <param name="areaId">单位编码</param>
        /// <param name="areaName">单位名称</param>
        public void UpdateSignetId(string areaId,string areaName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from t_areaid_ctrl where ai_areaid=@areaId");
            SqlParameter[] parameters = { CreateParameter("@areaId", areaId) };
            DataTable dataSetTemp = MySQLHelper.ExecuteDataset(SqlConnString, MySQLHelper.CreateCommand(strSql.ToString(), parameters)).Tables[0];
            if (dataSetTemp != null && dataSetTemp.Rows.Count > 0)
            {
                // Advances the stored counter: "0000015" parses to 15, becomes 16, and is written
                // back as "0000016". Past 9999999 the padding adds nothing, and the number grows
                // to eight digits.
                int t = int.Parse(dataSetTemp.Rows[0]["ai_current_id"].ToString());
                t++;
                string newVal = t.ToString().PadLeft(7,'0');
                strSql= new StringBuilder();
                strSql.Append("update t_areaid_ctrl set ai_current_id = @currentId where ai_areaid=@areaId");
                parameters = new SqlParameter[] { CreateParameter("@currentId", newVal), CreateParameter("@areaId", areaId) };
            }
            else
            {
                strSql = new StringBuilder();
                // A positional insert: the three values must match the column order of
                // t_areaid_ctrl (unit code, unit name, counter). The counter starts at '0000002'
                // because GetSignetId has already handed out 0000001 for a unit without a row.
                strSql.Append("Insert t_areaid_ctrl values (");
                strSql.Append("@areaId,@areaName,'0000002'");
                strSql.Append(")");
                parameters = new SqlParameter[] { CreateParameter("@areaId", areaId), CreateParameter("@areaName", areaName) };
            }
            // Runs whichever of the two statements was chosen above, the update or the insert.
            MySQLHelper.ExecuteNonQuery(SqlConnString, MySQLHelper.CreateCommand(strSql.ToString(), parameters));
        }

        /// <summary>
        /// 根据印章ID更新印章信息
        /// </summary>
        /// <param name="signetInfo">印章信息</param>
        public void UpdateSignetInfo(SignetInfo signetInfo)
        {
            SignetDataSetTableAdapters.t_signet1TableAdapter adapter = new SignetDataSetTableAdapters.t_signet1TableAdapter();
            // Works as an upsert: an existing seal id is updated through the UpdateByID procedure,
            // otherwise a new row is inserted. Both calls pass dozens of arguments by position, so
            // their order must match the adapter method signatures exactly.
            if (IsExists(signetInfo.SignetID))
            {
                // IsCompressed is sent as "0" when true and "1" when false. CreateDate.Value
                // throws InvalidOperationException if CreateDate has no value. The blank strings,
                // nulls, false and the one-byte array fill positions that are not taken from
                // signetInfo, and DateTime.Now supplies a time stamp.
                adapter.up_CarveCorpInternet_SignetUpdateByID(signetInfo.SignetContent, signetInfo.ForeignContent, signetInfo.OtherContent, signetInfo.Specification
                 , signetInfo.SignetType, signetInfo.CorpID, signetInfo.CorpName, "", new byte[1], signetInfo.Definition, "", null, null
                 , signetInfo.IsCompressed ? "0" : "1", null, "", signetInfo.Material, signetInfo.ShellType, signetInfo.StampInk, "", ""
                 , null, "", signetInfo.Receiver, DateTime.Now, "", false, (byte)signetInfo.IsUrgent, "", null, signetInfo.Applyer
                 , signetInfo.ApplyerIDCard, signetInfo.ApplyDate, signetInfo.Approver, signetInfo.ApproveDate, signetInfo.RegDeptID, signetInfo.RegDeptName, signetInfo.DeviceID, signetInfo.Creator, signetInfo.CreateDate.Value
                 , signetInfo.Status, signetInfo.Memo, signetInfo.CarveCorpID, signetInfo.ReceiverIDCard, signetInfo.ReceiverLinkWay
                 , signetInfo.ReceiverPerson, signetInfo.ReceiverDate, signetInfo.SignetID);
            }
            else
            {
                // Same argument layout as the update call, with SignetID first instead of last.
                // Sender and SendDate fill the two positions where the update passes "" and null.
                adapter.up_CarveCorpInternet_SignetInsert(signetInfo.SignetID, signetInfo.SignetContent, signetInfo.ForeignContent, signetInfo.OtherContent
                , signetInfo.Specification, signetInfo.SignetType, signetInfo.CorpID, signetInfo.CorpName, "", new byte[1], signetInfo.Definition, "", null, null
                , signetInfo.IsCompressed ? "0" : "1", null, "", signetInfo.Material, signetInfo.ShellType, signetInfo.StampInk, "", ""
                , null, "", signetInfo.Receiver, DateTime.Now, "", false, (byte)signetInfo.IsUrgent, signetInfo.Sender, signetInfo.SendDate, signetInfo.Applyer, signetInfo.ApplyerIDCard
                , signetInfo.ApplyDate, signetInfo.Approver, signetInfo.ApproveDate, signetInfo.RegDeptID, signetInfo.RegDeptName, signetInfo.DeviceID, signetInfo.Creator, signetInfo.CreateDate.Value
                , signetInfo.Status, signetInfo.Memo, signetInfo.CarveCorpID, signetInfo.ReceiverIDCard, signetInfo.ReceiverLinkWay
                , signetInfo.ReceiverPerson, signetInfo.ReceiverDate);
            }
        }

        /// <summary>
        /// 更新远程数据库印章信息
        /// </summary>
        /// <param name="signetInfo">印章信息</param>
        public void UpdateRemoteSignetInfo(SignetInfo signetInfo)
        {
            SignetBaseInfoDataSetTableAdapters.t_signet_markTableAdapter signetMarkAdapter = new SignetBaseInfoDataSetTableAdapters.t_signet_markTableAdapter();
            SignetBaseInfoDataSetTableAdapters.t_signet_carve_infoTableAdapter signetCarveInfoAdapter = new SignetBaseInfoDataSetTableAdapters.t_signet_carve_infoTableAdapter();

            #region 更新印章底图信息
            // Step one writes a new mark row, step two a carve record, step three updates
            // t_signet. Nothing wraps them in a transaction, so if a later step throws, the
            // earlier inserts stay in place.
            object markId = signetMarkAdapter.up_SignetInternet_SignetMarkSelectMaxID();
            string mark_id = string.Empty;
            if (markId == null)
            {
                mark_id = "YM00000001";
            }
            else
            {
                // The new id is the current maximum without its two-letter prefix, plus one,
                // padded to eight digits. "YM00000041" gives 41 + 1 = 42, so the new id is
                // "YM00000042". A null maximum starts the sequence at "YM00000001".
                mark_id = "YM" + (int.Parse(markId.ToString().Substring(2)) + 1).ToString().PadLeft(8, '0');
            }
            // IsCompressed is sent here as "1" when true and "0" when false. The mark bytes come
            // from signetInfo.SignetMark, and "N" and "A" are fixed values in their positions.
            signetMarkAdapter.up_SignetInternet_SignetMarkInsert(mark_id, signetInfo.SignetID, signetInfo.SignetContent ,"N"
                , signetInfo.Definition, Convert.ToDecimal(signetInfo.AcutalHeight), Convert.ToDecimal(signetInfo.ActualWidth), string.Empty
                , signetInfo.SignetMark, signetInfo.IsCompressed ? "1" : "0", signetInfo.CarveInfo, signetInfo.Creator, signetInfo.CreateDate, "A");
            #endregion
            #region 更新镌刻信息
            // Besides the signet's own carve, delivery and receiver fields, the current user name
            // from SysContext and the current time are passed by position.
            signetCarveInfoAdapter.up_SignetInternet_SignetCarveInfoInsert(signetInfo.SignetID, signetInfo.CarveDate,
                signetInfo.CarveType, signetInfo.Material, signetInfo.StampInk, signetInfo.CarveCorpID, signetInfo.CarveCorpName
                , signetInfo.CarveNo, signetInfo.CarveInfo, signetInfo.DeliverDate, SysContext.CurrentUserName, DateTime.Now
                , signetInfo.Receiver, signetInfo.ReceiveDate, signetInfo.ReceiverPerson, signetInfo.ReceiverDate
                , signetInfo.Status, signetInfo.Memo, signetInfo.ReceiverIDCard, signetInfo.ReceiverLinkWay);
            #endregion
            #region 更新印章状态等
            // Uses the configured "SqlConnString" connection string rather than the class's shared
            // one. A missing entry makes the indexer return null, and reading ConnectionString
            // then throws. The new status comes from the DeliverStatus app setting; if that key is
            // missing, CreateParameter sends an empty string.
            string connStr = System.Configuration.ConfigurationManager.ConnectionStrings["SqlConnString"].ConnectionString;
            string cmdText = string.Empty;
            string status = ConfigurationManager.AppSettings["DeliverStatus"];
            // Also records the new mark id (mark_id from step one) on the seal row, together with
            // material, shell type and specification.
            cmdText = "update t_signet set se_status=@status,se_material=@material"
                + ",se_shell_type=@shellType,se_mark_id=@markId,se_specification=@specification"
                + " where se_signet_id=@signetId";
            SqlParameter[] parameters = {
                    CreateParameter("@status", status),
                    CreateParameter("@material", signetInfo.Material),
                    CreateParameter("@shellType", signetInfo.ShellType),
                    CreateParameter("@markId", mark_id),
                    CreateParameter("@specification", signetInfo.Specification),
                    CreateParameter("@signetId", signetInfo.SignetID)};
            MySQLHelper.ExecuteNonQuery(connStr, MySQLHelper.CreateCommand(cmdText.ToString(), parameters));

            // Runs last, on the shared connection, so se_is_send becomes '1' only after every
            // earlier step has completed without throwing.
            cmdText = "update t_signet set se_is_send='1'"                
                + " where se_signet_id=@signetId";
            parameters = new SqlParameter[] { CreateParameter("@signetId", signetInfo.SignetID) };
            MySQLHelper.ExecuteNonQuery(SqlConnString, MySQLHelper.CreateCommand(cmdText.ToString(), parameters));
            #endregion
        }

        /// <summary>
        /// 更新远程数据库印章状态
        /// </summary>
        /// <param name="signetId">印章编号</param>
        /// <param name="status">印章状态</param>
        public void UpdateRemoteSignetStatus(string signetId,string status)
        {
            // Like the status step of UpdateRemoteSignetInfo, this runs on the configured
            // "SqlConnString" connection string, not on the shared one.
            string connStr = System.Configuration.ConfigurationManager.ConnectionStrings["SqlConnString"].ConnectionString;
            string cmdText = string.Empty;
            cmdText = "update t_signet set se_status=@status where se_signet_id=@signetId";
            SqlParameter[] parameters = { CreateParameter("@status", status), CreateParameter("@signetId", signetId) };
            MySQLHelper.ExecuteNonQuery(connStr, MySQLHelper.CreateCommand(cmdText.ToString(), parameters));
        }

        /// <summary>
        /// 根据印章编号判断印章是否存在
        /// </summary>
        /// <param name="signetId">印章编号</param>
        /// <returns></returns>
        public bool IsExists(string signetId)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select * from t_signet where se_signet_id=@signetId");
            // The id parameter is declared VarChar(13). Any matching row makes the seal count as
            // existing. UpdateSignetInfo, RepealSignet and ReDeliverSignet rely on this check.
            SqlParameter[] parameters ={new SqlParameter("@signetId",SqlDbType.VarChar,13)};
            parameters[0].Value = signetId;
            DataTable dataTable = MySQLHelper.ExecuteDataset(SqlConnString, MySQLHelper.CreateCommand(strSql.ToString(),parameters)).Tables[0];
            if (dataTable != null && dataTable.Rows.Count > 0) return true;
            return false;
        }

          /// <summary>
        /// 根据印章内容判断印章是否存在
        /// </summary>
        /// <param name="content">印章内容</param>
        /// <returns></returns>
        public bool IsExistsContent(string content)
        {
            StringBuilder strSql = new StringBuilder();
            // Compares the whole se_content value for equality. The parameter is named @signetId
            // but carries the content text, with a declared size of 80.
            strSql.Append(@"select * from t_signet where se_content =@signetId");
            SqlParameter[] parameters ={new SqlParameter("@signetId",SqlDbType.VarChar,80)};
            parameters[0].Value = content;
            DataTable dataTable = MySQLHelper.ExecuteDataset(SqlConnString, MySQLHelper.CreateCommand(strSql.ToString(),parameters)).Tables[0];
            if (dataTable != null && dataTable.Rows.Count > 0) return true;
            return false;
        }


        /// <summary>
        /// 获取用户所有单位管辖下的印章列表
        /// </summary>
        /// <param name="userInfo">用户信息</param>
        /// <returns>印章信息表</returns>
        public DataTable GetSignetInfoByUserInfoAndCondition(UserInfo userInfo, string where)
        {
            var regions = from a in userInfo.Renvatias select a;
            // Each entry of Renvatias becomes one <RegionId> element inside <RegionIdList>,
            // producing the XML text handed to the stored procedure below.
            string regionids = BuildListXml(regions.ToList<object>(), "RegionIdList", "RegionId");

            SignetDataSetTableAdapters.t_SignetTableAdapter adapter = new SignetDataSetTableAdapters.t_SignetTableAdapter();
            adapter.up_SignetInternet_SignetSelectByUserInfoAndCondition(regionids, where);

            DataTable dataTable = null;
            return dataTable;
        }
        /// <summary>
        /// 将对象数组序列化为XML
        /// </summary>
        /// <param name="listToBuild"></param>
        /// <param name="parentElementName"></param>
        /// <param name="childElementName"></param>
        /// <returns></returns>
        public string BuildListXml(List<object> listToBuild, string parentElementName, string childElementName)
        {
            // The writer encodes UTF-8 into an in-memory stream, and the reader later decodes the
            // same stream back into a string. For ["3201","3202"] the result is an XML declaration
            // followed by
            // <RegionIdList><RegionId>3201</RegionId><RegionId>3202</RegionId></RegionIdList>. An
            // empty list gives an empty parent element.
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(stream, System.Text.Encoding.UTF8);
            System.IO.StreamReader reader = new System.IO.StreamReader(stream);
            try
            {
                xmlWriter.WriteStartDocument();
                xmlWriter.WriteStartElement(parentElementName);
                foreach (object listobject in listToBuild)
                {
                    xmlWriter.WriteStartElement(childElementName);
                    // WriteString escapes characters such as < and &. A null item makes ToString
                    // throw NullReferenceException.
                    xmlWriter.WriteString(listobject.ToString());
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
                // Flush pushes the writer's buffered output into the stream, and the Seek rewinds
                // it. Without the rewind, the stream position stays at the end and ReadToEnd
                // returns an empty string.
                xmlWriter.Flush();
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                return reader.ReadToEnd();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Runs after the return value has been read, so disposing the writer, stream and
                // reader cannot change the result.
                xmlWriter.Close();
                stream.Close();
                reader.Close();
            }
        }
        /// <summary>
        /// 按类型统计印章
        /// </summary>
        /// <param name="start">开始时间</param>
        /// <param name="end">结束时间</param>
        /// <param name="userInfo">用户信息</param>
        /// <returns>统计结果</returns>
        public DataTable SignetStatisticByType(string start, string end, UserInfo userInfo)
        {
            DataTable result = null;
            // Builds a comma list that always starts with "0". Regions "3201" and "3202" give
            // "0,3201,3202", and a user with no regions gives "0". Each Renvatias item is cast to
            // string by the foreach, so a non-string item throws InvalidCastException.
            string regionInfo = "0";
            foreach (string regionId in userInfo.Renvatias)
            {
                regionInfo += "," + regionId;
            }
            var adapter = new SignetDataSetTableAdapters.SignetStatisticByTypeTableAdapter();
            result = adapter.up_SignetInternet_SignetStatisticByType(start, end, regionInfo);
            return result;
        }

        /// <summary>
        /// 按类型统计印章
        /// </summary>
        /// <param name="start">开始时间</param>
        /// <param name="end">结束时间</param>
        /// <param name="region">区域</param>
        /// <returns>统计结果</returns>
        public DataTable SignetStatisticByType(string start, string end, string region)
        {
            DataTable result = null;

            var adapter = new SignetDataSetTableAdapters.SignetStatisticByTypeTableAdapter();
            // The caller supplies the region text directly, in whatever form the statistics
            // procedure expects, for example the "0,id,id" list built by the other overload.
            result = adapter.up_SignetInternet_SignetStatisticByType(start, end, region);
            return result;
        }
        /// <summary>
        /// 更新印章状态
        /// </summary>
        /// <param name="signetId">印章编号</param>
        /// <param name="status">状态</param>
        public void UpdateStatus(string signetId, string status)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update t_signet set se_status=@status where se_signet_id=@signetId");
            SqlParameter[] parameters = { CreateParameter("@status", status), CreateParameter("@signetId", signetId) };
            // The update is run through ExecuteDataset, and the returned DataSet is discarded.
            // RepealSignet calls this with "R".
            MySQLHelper.ExecuteDataset(SqlConnString, MySQLHelper.CreateCommand(strSql.ToString(), parameters));
        }
        /// <summary>
        /// 印章撤销
        /// </summary>
        /// <param name="signetId">印章编号</param>
        /// <param name="reason">撤销原因</param>
        /// <param name="creator">撤销人</param>
        public void RepealSignet(string signetId, string reason, string creator)
        {
            if (IsExists(signetId))//如果印章存在，设置印章状态为:撤销,并记录撤销记录
            {
                StringBuilder strSql = new StringBuilder();
                // One batch of two statements: any earlier repeal row for the seal is deleted,
                // then a new one is inserted. The delete comes first so that each call leaves one
                // repeal row from this method. The insert is positional: seal id, creator, date,
                // reason.
                strSql.Append("delete from t_signet_repeal where sr_signet_id = @signetId "
                     + "insert into t_signet_repeal values (@signetId,@creator,@repealDate,@reason)");
                // The repeal date is sent as DateTime.Now.ToString(), that is, text in the current
                // culture's format.
                SqlParameter[] parameters = {
                    CreateParameter("@signetId", signetId),
                    CreateParameter("@creator", creator),
                    CreateParameter("@repealDate", DateTime.Now.ToString()),
                    CreateParameter("@reason", reason)};
                MySQLHelper.ExecuteDataset(SqlConnString, MySQLHelper.CreateCommand(strSql.ToString(), parameters));
                // The status is set to "R" only after the repeal record has been written. A seal
                // id that does not exist changes nothing.
                UpdateStatus(signetId, "R");
            }
        }
        /// <summary>
        /// 印章重镌
        /// </summary>
        /// <param name="signetId">印章编号</param>
        public void ReDeliverSignet(string signetId)
        {
            if (IsExists(signetId))
            {
                string status = string.Empty;
                string version = System.Configuration.ConfigurationManager.AppSettings["Version"];
                string carveVision = System.Configuration.ConfigurationManager.AppSettings["CarveVersion"];
                string[] visions = carveVision.Split(new char[] { ',' });
                // The status is "3" when the Version setting equals one entry of the
                // comma-separated CarveVersion setting, else "2". With Version "B" and
                // CarveVersion "A,B" the entries are ["A","B"], so the status is "3". Entries are
                // not trimmed, so "A, B" does not match "B". A missing CarveVersion makes Split
                // throw NullReferenceException.
                if (visions.Contains(version))
                    status="3";
                else
                    status = "2";

                StringBuilder strSql = new StringBuilder();
                // status is always one of the two literals chosen above before it is placed in the
                // text. se_is_send is reset to 0, the flag that UpdateRemoteSignetInfo sets to
                // '1'.
                strSql.Append("update t_signet set se_is_send=0,se_status='"+status+"'"                    
                    + " where se_signet_id=@signetId");
                SqlParameter[] parameters = { CreateParameter("@signetId", signetId) };
                MySQLHelper.ExecuteDataset(SqlConnString, MySQLHelper.CreateCommand(strSql.ToString(), parameters));
            }
        }

        /// <summary>
        /// 按印章类型统计印章
        /// </summary>
        /// <param name="start">开始时间</param>
        /// <param name="end">结束时间</param>
        /// <param name="signetType">印章类型</param>
        /// <param name="userInfo">用户信息</param>
        /// <returns>统计结果</returns>
        public DataTable SignetStatisticByCorType(string start, string end, string signetType, UserInfo userInfo)
        {
            DataTable result = null;
            var adapter = new SignetDataSetTableAdapters.SignetStatisticByCorTypeTableAdapter();
            // Same "0,id,id" region list as SignetStatisticByType, passed after the seal type.
            string regionInfo = "0";
            foreach (string regionId in userInfo.Renvatias)
            {
                regionInfo += "," + regionId;
            }
            result = adapter.up_SignetInternet_SignetStatisticByCorType(start, end, signetType, regionInfo);
            return result;
        }

        /// <summary>
        /// 按印章性质统计印章
        /// </summary>
        /// <param name="start">开始时间</param>
        /// <param name="end">结束时间</param>
        /// <param name="signetType">印章类型</param>
        /// <param name="userInfo">用户信息</param>
        /// <returns>统计结果</returns>
        public DataTable SignetStatisticByCorClass(string start, string end, string signetType, UserInfo userInfo)
        {
            DataTable result = null;
            var adapter = new SignetDataSetTableAdapters.SignetStatisticByCorClassTableAdapter();
            // Builds the region list the same way as SignetStatisticByType and passes it with the
            // seal type to the classification statistics procedure.
            string regionInfo = "0";
            foreach (string regionId in userInfo.Renvatias)
            {
                regionInfo += "," + regionId;
            }
            result = adapter.up_SignetInternet_SignetStatisticByCorClass(start, end,signetType, regionInfo);
            return result;
        }
        /// <summary>
        /// 获取印章验证单位（仅仅主管部门）
        /// </summary>
        /// <returns>主管单位表</returns>
        public DataTable GetAllRegDept()
        {
            SignetDataSetTableAdapters.t_approve_deptTableAdapter adapter = new SignetDataSetTableAdapters.t_approve_deptTableAdapter();            
            return adapter.up_SignetInternet_RegDeptSelectAll();
        }

        /// <summary>
        /// 按印章验证单位统计印章
        /// </summary>
        /// <param name="start">开始时间</param>
        /// <param name="end">结束时间</param>
        /// <param name="signetType">印章类型</param>
        /// <param name="userInfo">用户信息</param>
        /// <returns>统计结果</returns>
        public DataTable SignetStatisticByRegDept(string start, string end, string signetType, UserInfo userInfo)
        {
            DataTable result = null;
            var adapter = new SignetDataSetTableAdapters.SignetStatisticByRegDeptTableAdapter();
            // Same region list construction, here for statistics grouped by registering
            // department.
            string regionInfo = "0";
            foreach (string regionId in userInfo.Renvatias)
            {
                regionInfo += "," + regionId;
            }
            result = adapter.up_SignetInternet_SignetStatisticByRegDept(start, end, signetType, regionInfo);
            return result;
        }

        /// <summary>
        /// 按刻字单位统计印章
        /// </summary>
        /// <param name="start">开始时间</param>
        /// <param name="end">结束时间</param>
        /// <param name="signetType">印章类型</param>
        /// <param name="carvecorpId">刻字企业</param>
        /// <returns>统计结果</returns>
        public DataTable SignetStatisticByCarveCorp(string start, string end, string signetType,string carvecorpId)
        {
            DataTable result = null;
            var adapter=new SignetDataSetTableAdapters.SignetStatisticByCarveCorpTableAdapter();
            // Filters by carve company instead of by the user's regions, so no region list is
            // built.
            result = adapter.up_CarveCorpInternet_SignetStatisticByCarveCorp(start,end,signetType,carvecorpId);
            return result;
        }

        /// <summary>
        /// 获取印章库所有表
        /// </summary>
        /// <returns>表集合表</returns>
        public DataTable GetSignetDataTables()
        {
            var adapter = new SignetDataSetTableAdapters.sysobjectsTableAdapter();
            return adapter.up_SignetInternet_DataTablesList();
        }

        /// <summary>
        /// 清空指定表数据
        /// </summary>
        /// <param name="table">表名</param>
        public void DeleteData(string table)
        {
            // The table name is joined into the statement text, not passed as a parameter, so it
            // must be a plain table name. With no WHERE clause, every row of that table is
            // removed.
            string sqlStr = "Delete from " + table;
            MySQLHelper.ExecuteNonQuery(SqlConnString, MySQLHelper.CreateCommand(sqlStr));
        }

        /// <summary>
        /// 删除印章
        /// </summary>
        /// <param name="sqlStr">sql语句</param>
        public void DeleteSignet(string sqlStr)
        {            
            // Runs the caller's complete statement unchanged on the shared connection; this method
            // adds no condition of its own.
            MySQLHelper.ExecuteNonQuery(SqlConnString, MySQLHelper.CreateCommand(sqlStr));
        }

        /// <summary>
        /// 获取印章图像编号
        /// </summary>
        /// <returns>印章图像编号</returns>
        public string GetMarkID()
        {
            var adapter = new SignetDataSetTableAdapters.t_signet_markTableAdapter();
            DataTable result = adapter.up_SignetInternet_SignetMarkSelectMaxID();
            // Takes the first row's sm_mark_id, reads the eight characters after the two-letter
            // prefix, adds one and pads to eight digits. "YM00000041" gives "YM00000042". An id
            // shorter than ten characters makes Substring throw ArgumentOutOfRangeException. An
            // empty result gives "YM00000001".
            if (result.Rows.Count > 0)
            {
                string markId = result.Rows[0]["sm_mark_id"].ToString();
                return "YM" + (int.Parse(markId.Substring(2, 8)) + 1).ToString().PadLeft(8, '0');
            }
            else
                return "YM00000001";
        }

        /// <summary>
        /// 审批印章信息
        /// </summary>
        /// <param name="signetId">印章编号</param>
        /// <param name="status">印章状态</param>
        public void ApproveSignet(string signetId,string status)
        {
            var adapter=new SignetDataSetTableAdapters.t_SignetTableAdapter();
            // Sets the seal status through the UpdateByID procedure. ForceSignet, LossSignet and
            // UnlosSignet all call it as their last step.
            adapter.up_SigentInternet_SignetUpdateByID(status, signetId);
        }

        /// <summary>
        /// 印章挂失
        /// </summary>
        /// <param name="signetId">印章编号</param>
        /// <param name="applicant">申请人</param>
        /// <param name="applydate">申请时间</param>
        /// <param name="approver">批准人</param>
        /// <param name="applyer">申请刻章企业或单位名称</param>
        /// <param name="cancelDate">挂失时间</param>
        /// <param name="type">挂失类型</param>
        /// <param name="reason">挂失原因</param>
        /// <param name="memo">备注</param>
        public void ForceSignet(string signetId,string applicant,DateTime applydate,
                            string  approver,string applyer,DateTime cancelDate
                            ,string type,string reason,string memo,string status)
        {
            var adapter=new SignetDataSetTableAdapters.t_signet_cancel_infoTableAdapter();
            // The cancel record is inserted before the status changes, so if the insert throws,
            // the seal keeps its old status.
            adapter.up_SigentInternet_SignetCancelInsert(signetId,applicant,applydate,approver,applyer,cancelDate,type
                                                        ,reason,memo);
            ApproveSignet(signetId, status);
        }

        /// <summary>
        /// 获取丢失编号
        /// </summary>
        /// <returns></returns>
        public string GetLossID()
        {
            var adapter = new SignetDataSetTableAdapters.t_signet_loss_logTableAdapter();
            DataTable result=adapter.up_SignetInternet_SignetLossSelectAll();
            if (result.Rows.Count > 0)
            {
                // Uses the last row of the full list, so the procedure's row order decides which
                // id is incremented. "GS00000007" gives "GS00000008". An empty table starts at
                // "GS00000001", and an id shorter than ten characters makes Substring throw.
                string id = result.Rows[result.Rows.Count-1]["sll_loss_id"].ToString();
                return "GS" + (int.Parse(id.Substring(2, 8)) + 1).ToString().PadLeft(8, '0');
            }
            else
                return "GS00000001";
        }

        /// <summary>
        /// 获取验证编号
        /// </summary>
        /// <returns></returns>
        public string GetVerifyID()
        {
            var adapter = new SignetDataSetTableAdapters.t_signet_verify_logTableAdapter();
            DataTable result = adapter.up_SignetInternet_SignetVerifySelectAll();
            if (result.Rows.Count > 0)
            {
                // Same scheme as GetLossID with the "NJ" prefix: the last svl_serial_id row
                // "NJ00000012" gives "NJ00000013".
                string id = result.Rows[result.Rows.Count - 1]["svl_serial_id"].ToString();
                return "NJ" + (int.Parse(id.Substring(2, 8)) + 1).ToString().PadLeft(8, '0');
            }
            else
                return "NJ00000001";
        }

        /// <summary>
        /// 印章丢失
        /// </summary>
        /// <param name="signetId">印章编号</param>
        /// <param name="applicant">申请人</param>
        /// <param name="applydate">申请时间</param>
        /// <param name="approver">批准人</param>
        /// <param name="applyer">申请刻章企业或单位名称</param>
        /// <param name="cancelDate">挂失时间</param>
        /// <param name="type">挂失类型</param>
        /// <param name="reason">挂失原因</param>
        /// <param name="memo">备注</param>
        public void LossSignet(string signetId, string applicant, DateTime applydate,
                            string approver, string applyer, DateTime cancelDate
                            , string type, string reason, string memo,string status)
        {
            // Takes the next "GS" id before the insert. The fixed "", null and "A" values fill
            // positions that are not taken from the arguments. The status is applied only after
            // the loss row exists.
            string serialId = GetLossID();
            var adapter = new SignetDataSetTableAdapters.t_signet_loss_logTableAdapter();
            adapter.up_SignetInternet_SignetLossInsert(serialId,signetId, applicant, type, reason, approver, cancelDate, applyer
                , applydate, "", "", "", "", "", null, "A", memo);
            ApproveSignet(signetId, status);
        }

        /// <summary>
        /// 印章解挂
        /// </summary>
        /// <param name="signetId">印章编号</param>
        /// <param name="applicant">申请人</param>
        /// <param name="applydate">申请时间</param>
        /// <param name="approver">批准人</param>
        /// <param name="applyer">申请刻章企业或单位名称</param>
        /// <param name="cancelDate">挂失时间</param>
        /// <param name="type">挂失类型</param>
        /// <param name="reason">挂失原因</param>
        /// <param name="memo">备注</param>
        public void UnlosSignet(string signetId, string applicant, DateTime applydate,
                            string approver, string applyer, DateTime cancelDate
                            , string type, string reason, string memo)
        {
            var adapter = new SignetDataSetTableAdapters.t_signet_loss_logTableAdapter();
            // The loss log row for the seal is updated first with the fixed value "X" and the new
            // applicant details.
            adapter.up_SignetInternet_SignetUnlossUpdateByID(applicant, type, reason, applyer, applydate, "X", memo,signetId);
            SignetInfo sInfo = new SignetInfo(signetId);
            string status = string.Empty;
            // Loads the seal through SignetInfo to pick the restored status: "4" when
            // SignetCategory is "N", otherwise "0".
            if (sInfo.SignetCategory == "N")
                status = "4";
            else
                status = "0";
            ApproveSignet(signetId,status); 
        }

        /// <summary>
        /// 获取验印状态
        /// </summary>
        /// <param name="id">验证流水号</param>
        /// <returns>验印状态</returns>
        public string GetVerifyStatus(string id)
        {
            var adpter = new SignetDataSetTableAdapters.t_signet_verify_logTableAdapter();
            DataTable result = adpter.up_SignetInternet_SignetVerifySelectByID(id);
            // Returns the svl_status of the first matching row. A null table or no row gives an
            // empty string.
            if (result != null && result.Rows.Count > 0)
                return result.Rows[0]["svl_status"].ToString();
            else
                return string.Empty;
        }

        /// <summary>
        /// 印章验印核准
        /// </summary>
        /// <param name="id">验印编号</param>
        public void SignetVerifyApprove(string id)
        {
            var adapter = new SignetDataSetTableAdapters.t_signet_verify_logTableAdapter();
            // Passes the fixed value "N" together with the verification id to the approval
            // procedure.
            adapter.up_SignetInternet_SignetVerifyApproval("N", id);
        }

        /// <summary>
        /// 印章验印申请（联网审批）
        /// </summary>
        /// <param name="signetId">印章编号</param>
        /// <param name="type">验印类型</param>
        /// <param name="result">验印结果</param>
        /// <param name="description">验印描述</param>
        /// <param name="approver">验印方</param>
        /// <param name="approveDate">验印日期</param>
        /// <param name="status">验印状态：N可验印，X不可验印</param>
        /// <param name="memo">验印人</param>
        /// <param name="isSend">是否发送</param>
        /// <param name="packageId">客户端编号</param>
        public void AddSignetVerifyInfo(string signetId, string type, string result, string description
            , string approver, DateTime? approveDate, string status, string memo, bool isSend, int? packageId)
        {
            // Takes the next "NJ" serial from GetVerifyID before inserting, so the new row gets
            // the id after the last one listed.
            string id = GetVerifyID();
            var adapter = new SignetDataSetTableAdapters.t_signet_verify_logTableAdapter();
            adapter.up_SignetInternet_SignetVerifyInsert(id, signetId, type, result, description, approver, approveDate
                , status, memo, isSend, packageId);
        }

        /// <summary>
        /// 发放印章信息
        /// </summary>
        /// <param name="signetId">印章编号</param>
        /// <param name="carveType">镌刻形式</param>
        /// <param name="material">印章材质</param>
        /// <param name="shelltype">印座类型</param>
        /// <param name="memo">备注</param>
        /// <param name="status">印章状态</param>
        /// <param name="deliverDate">发放日期</param>
        /// <param name="reciever">领用人</param>
        /// <param name="recieveDate">领用日期</param>
        /// <param name="receiverIDCard">领用人身份证</param>
        /// <param name="receiverLinkWay">领用人联系电话</param>
        public void DeliverSignetInfo(string signetId, string carveType, string material, string shelltype, string ink
            , string memo, string status, DateTime? deliverDate, string reciever, DateTime? recieveDate,string receiverIDCard,string receiverLinkWay)
        {
            // Overwrites the delivery and receiver fields of one seal row. Specification is left
            // unchanged; the overload below sets it too.
            string sqlStr = @"UPDATE  t_signet  SET "
                        + @"        se_carve_type = @carveType," 
                        + @" se_material = @material"
                        + @", se_shell_type = @shellType"
                        + @", se_receiver_person=@receiverPerson"
                        + @",se_receiver_IDCard=@receiverIDCard"
                        + @", se_stamp_ink = @ink," 
                        + @" se_memo = @memo," 
                        + @" se_status = @status," 
                        + @" se_deliver_date = @deliverDate,"
                        + @"  se_receiver_LinkWay = @receiverLinkWay"
                        + @", se_receiver_date = @receiveDate" 
                        + @"  WHERE   (se_signet_id = @signetId)";
            // deliverDate and recieveDate are sent as text from ToString. A null DateTime?
            // produces "", so an empty string is sent rather than NULL; a value produces its
            // current-culture date text.
            SqlParameter[] parameters = {
                    CreateParameter("@carveType", carveType),
                    CreateParameter("@material", material),
                    CreateParameter("@shellType", shelltype),
                    CreateParameter("@receiverPerson", reciever),
                    CreateParameter("@receiverIDCard", receiverIDCard),
                    CreateParameter("@ink", ink),
                    CreateParameter("@memo", memo),
                    CreateParameter("@status", status),
                    CreateParameter("@deliverDate", deliverDate.ToString()),
                    CreateParameter("@receiverLinkWay", receiverLinkWay),
                    CreateParameter("@receiveDate", recieveDate.ToString()),
                    CreateParameter("@signetId", signetId)};
            MySQLHelper.ExecuteNonQuery(MySQLHelper.SqlConnString, MySQLHelper.CreateCommand(sqlStr, parameters));  
        }
        /// <summary>
        /// 发放印章信息
        /// </summary>
        /// <param name="signetId">印章编号</param>
        /// <param name="carveType">镌刻形式</param>
        /// <param name="material">印章材质</param>
        /// <param name="shelltype">印座类型</param>
        /// <param name="memo">备注</param>
        /// <param name="status">印章状态</param>
        /// <param name="deliverDate">发放日期</param>
        /// <param name="reciever">领用人</param>
        /// <param name="recieveDate">领用日期</param>
        /// <param name="receiverIDCard">领用人身份证</param>
        /// <param name="receiverLinkWay">领用人联系电话</param>
        /// <param name="Specification">规格</param>
        public void DeliverSignetInfo(string signetId, string carveType, string material, string shelltype, string ink
            , string memo, string status, DateTime? deliverDate, string reciever, DateTime? recieveDate, string receiverIDCard, string receiverLinkWay,string Specification)
        {
            // Same update as the overload above, plus se_specification, with the same date-to-text
            // handling.
            string sqlStr = @"UPDATE  t_signet  SET se_carve_type = @carveType,"
                        + @" se_material = @material"
                        + @", se_shell_type = @shellType"
                        + @", se_receiver_person=@receiverPerson"
                        + @",se_receiver_IDCard=@receiverIDCard"
                        + @", se_stamp_ink = @ink," 
                        + @" se_memo = @memo," 
                        + @" se_status = @status," 
                        + @" se_deliver_date = @deliverDate,"
                        + @"  se_receiver_LinkWay = @receiverLinkWay"
                        + @", se_receiver_date = @receiveDate" 
                        + @",se_specification=@specification" 
                        + @"  WHERE (se_signet_id = @signetId)";
            SqlParameter[] parameters = {
                    CreateParameter("@carveType", carveType),
                    CreateParameter("@material", material),
                    CreateParameter("@shellType", shelltype),
                    CreateParameter("@receiverPerson", reciever),
                    CreateParameter("@receiverIDCard", receiverIDCard),
                    CreateParameter("@ink", ink),
                    CreateParameter("@memo", memo),
                    CreateParameter("@status", status),
                    CreateParameter("@deliverDate", deliverDate.ToString()),
                    CreateParameter("@receiverLinkWay", receiverLinkWay),
                    CreateParameter("@receiveDate", recieveDate.ToString()),
                    CreateParameter("@specification", Specification),
                    CreateParameter("@signetId", signetId)};
            MySQLHelper.ExecuteNonQuery(MySQLHelper.SqlConnString, MySQLHelper.CreateCommand(sqlStr, parameters));            
        }

        /// <summary>
        /// 更新印章印面信息
        /// </summary>
        /// <param name="image">印面图像</param>
        /// <param name="definition">分辨率</param>
        /// <param name="width">宽度</param>
        /// <param name="height">高度</param>
        /// <param name="iscompressed">是否压缩</param>
        /// <param name="signetId">印章编号</param>
        public void UpdateSignetMarkInfo(string signetId, byte[] image,string definition, decimal? width,decimal? height,bool? iscompressed)
        {
            var adapter = new SignetDataSetTableAdapters.t_SignetTableAdapter();            
            // Sends the image bytes, definition, size and compression flag with DateTime.Now to
            // the procedure for the given seal.
            adapter.up_CarveInternet_SignetUpdateMarkByID(image, definition, width, height, DateTime.Now,iscompressed, signetId);
        }

        /// <summary>
        /// 获取印章发放企业，只显示权限内的企业！
        /// </summary>
        /// <param name="status">印章状态</param>
        /// <param name="carveCorps">可以访问权限</param>
        /// <returns>发放单位列表</returns>
        public DataTable GetDeliverCorporation(string status,string carveCorps)
        {            
            var adapter = new SignetDataSetTableAdapters.t_signet2TableAdapter();
            // The status and allowed carve companies are passed straight to the procedure, which
            // selects the matching delivering corporations.
            return adapter.up_CarveCorpInternet_DeliverCorpSelect(status,carveCorps);
        }

        /// <summary>
        /// 获取印章发放情况
        /// </summary>
        /// <param name="corpId">发放企业编号</param>
        /// <param name="status">印章状态0可发放，1已发放，2验印核准，X回收</param>
        /// <returns>印章列表</returns>
        public DataTable GetDeliverSignets(string corpId, string status)
        {
            var adapter = new SignetDataSetTableAdapters.t_signet1TableAdapter();
            // Returns the seals of one corporation in the given status, as selected by the
            // procedure.
            return adapter.up_CarveCorpInternet_SignetSelectByCorpAndStatus(corpId, status);
        }

        /// <summary>
        /// 获取印章 不同印章状态的集合
        /// </summary>
        /// <returns>印章状态的集合</returns>
        public DataTable GetDistinctStatus(string signetIds)
        {
            // Accepts a list such as "'A1','B2'". Quotes are stripped, the text is split on
            // commas, empty entries are dropped, and each id is trimmed. Each id becomes its own
            // parameter, so the query reads "in (@signetId0,@signetId1)" with the values A1 and
            // B2.
            string[] ids = signetIds.Replace("'", "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            List<string> names = new List<string>();
            List<SqlParameter> parameters = new List<SqlParameter>();
            for (int i = 0; i < ids.Length; i++)
            {
                string name = "@signetId" + i;
                names.Add(name);
                parameters.Add(CreateParameter(name, ids[i].Trim()));
            }
            string sqlStr ="select distinct se_status from t_signet where se_signet_id in ("+string.Join(",", names)+")";
            return MySQLHelper.ExecuteDataset(MySQLHelper.SqlConnString, MySQLHelper.CreateCommand(sqlStr, parameters.ToArray())).Tables[0];            

        }
    }
}
