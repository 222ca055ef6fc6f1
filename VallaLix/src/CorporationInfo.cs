using System.Data;
using System.Data.SqlClient;

namespace VallaLix
{
    /// <summary>
    /// 用章单位信息：按单位编号从 t_corporation 读取（供 UserInfoHelper.IsValidCorporation 校验单位密码）。
    /// 查无此单位时 PassWord 为 null。
    /// </summary>
    public class CorporationInfo
    {
        private static string SqlConnString = MySQLHelper.SqlConnString;

        private string m_passWord;

        /// <summary>
        /// 单位密码
        /// </summary>
        public string PassWord
        {
            get { return m_passWord; }
            set { m_passWord = value; }
        }

        public CorporationInfo(string corpId)
        {
            SqlParameter[] parameters = { new SqlParameter("@corpId", SqlDbType.VarChar) };
            // A null corpId is looked up as an empty string.
            parameters[0].Value = (object)corpId ?? string.Empty;
            DataTable table = MySQLHelper.ExecuteDataset(SqlConnString,
                MySQLHelper.CreateCommand("select co_password from t_corporation where co_corp_id=@corpId", parameters)).Tables[0];
            // Only the first row is used. With no row PassWord stays null, and a DBNull password
            // becomes an empty string.
            if (table != null && table.Rows.Count > 0)
                m_passWord = table.Rows[0]["co_password"].ToString();
        }
    }
}
