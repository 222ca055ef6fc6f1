/*
 * Holds one carve corporation record as settable properties and loads it from t_carve_corp when
 * constructed. The parameterless constructor picks the record from the logged-in user in the web
 * session: administrators get the first row of the whole table, and others get the row for their
 * own corp. The string constructor looks the record up by ID through a table adapter. Both copy
 * the same columns into the fields and add the first six characters of the ID to RegDept. When no
 * row is found, every field keeps its default and RegDept stays empty.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using SignetInternet_DataLayer.SignetBaseInfoDataSetTableAdapters;

namespace VallaLix
{
    public class CarveCorpInfo
    {
        #region define
        /// <summary>
        /// Copied from MySQLHelper once and used only by the parameterless constructor's query.
        /// </summary>
        static string SqlConnString = MySQLHelper.SqlConnString;

        private string m_corpId;
        private string m_corpName;
        private string m_sortId;
        private string m_aliasName;
        private string m_otherName;
        private string m_engName;
        private string m_fullName;
        private string m_areaId;
        private string m_bossName;
        private string m_bossIDCard;
        private string m_address;
        private string m_linker;
        private string m_linkway;
        private string m_postCode;
        private string m_emailAddress;
        private string m_emailPrefix;
        /// <summary>
        /// Stays 0 when the column is null or no row was loaded.
        /// </summary>
        private int m_emailCount;
        private string m_status;
        private string m_memo;
        /// <summary>
        /// Neither constructor fills m_langitude or m_latitude, so they stay null until their
        /// setters are used.
        /// </summary>
        private string m_langitude;
        private string m_latitude;
        #endregion
        #region property
        public string CorpID
        {
            get { return m_corpId; }
            set { m_corpId = value; }
        }

        public string CorpName
        {
            get { return m_corpName; }
            set { m_corpName = value; }
        }

        public string SortID
        {
            get { return m_sortId; }
            set { m_sortId = value; }
        }

        public string OtherName
        {
            get { return m_otherName; }
            set { m_otherName = value; }
        }

        public string EnglishName
        {
            get { return m_engName; }
            set { m_engName = value; }
        }

        public string AliasName
        {
            get { return m_aliasName; }
            set { m_aliasName = value; }
        }

        public string FullName
        {
            get { return m_fullName; }
            set { m_fullName = value; }
        }

        public string AreaID
        {
            get { return m_areaId; }
            set { m_areaId = value; }
        }

        public string BossName
        {
            get { return m_bossName; }
            set { m_bossName = value; }
        }

        public string BossIDCard
        {
            get { return m_bossIDCard; }
            set { m_bossIDCard = value; }
        }

        public string Address
        {
            get { return m_address; }
            set { m_address = value; }
        }

        public string Linker
        {
            get { return m_linker; }
            set { m_linker = value; }
        }

        public string LinkWay
        {
            get { return m_linkway; }
            set { m_linkway = value; }
        }

        public string PostCode
        {
            get { return m_postCode; }
            set { m_postCode = value; }
        }

        public string EmailAddress
        {
            get { return m_emailAddress; }
            set { m_emailAddress = value; }
        }

        public string EmailPrefix
        {
            get { return m_emailPrefix; }
            set { m_emailPrefix = value; }
        }

        public int EmailCount
        {
            get { return m_emailCount; }
            set { m_emailCount = value; }
        }

        public string Status
        {
            get { return m_status; }
            set { m_status = value; }
        }

        public string Memo
        {
            get { return m_memo; }
            set { m_memo = value; }
        }
        public string Langitude
        {
            get { return m_langitude; }
            set { m_langitude = value; }
        }
        public string Latitude
        {
            get { return m_latitude; }
            set { m_latitude = value; }
        }
        /// <summary>
        /// The property exposes the list by reference without a setter, but callers can still add
        /// to or clear it; each constructor adds at most one entry.
        /// </summary>
        private List<string> m_RegDeptList = new List<string>();
        public List<string> RegDept
        {
            get { return m_RegDeptList; }
        }
        #endregion

        /// <summary>
        /// Needs a current HTTP request whose session holds LoginUserId; without one,
        /// HttpContext.Current or the session value is null and the lookup throws
        /// NullReferenceException.
        /// </summary>
        public CarveCorpInfo()
        {
            // load current user's corp
            UserInfo ui = new UserInfo(HttpContext.Current.Session["LoginUserId"].ToString());

            StringBuilder sb = new StringBuilder();
            sb.Append("select * from t_carve_corp");
            SqlParameter[] parameters = null;
            // Administrators get no filter, and with no ORDER BY the database decides which corp
            // comes back first.
            if (!ui.IsAdmin)
            {
                sb.Append(" where cac_corp_id=@corpId");
                parameters = new SqlParameter[] { new SqlParameter("@corpId", SqlDbType.VarChar) };
                // A null UserCorp is sent as an empty string so the parameter always carries a
                // value; then only a corp with an empty ID would match.
                parameters[0].Value = (object)ui.UserCorp ?? string.Empty;
            }

            // For administrators, parameters is still null at this point.
            DataTable table = MySQLHelper.ExecuteDataset(SqlConnString, MySQLHelper.CreateCommand(sb.ToString(), parameters)).Tables[0];
            if (table != null && table.Rows.Count > 0)
            {

                m_corpId = table.Rows[0]["cac_corp_id"].ToString();
                m_corpName = table.Rows[0]["cac_corp_name"].ToString();
                m_sortId = table.Rows[0]["cac_sort_id"].ToString();
                // Only the other and English names are null-checked; for the other columns, DBNull
                // also turns into an empty string through ToString.
                m_otherName = table.Rows[0].IsNull("cac_other_name") ? string.Empty : table.Rows[0]["cac_other_name"].ToString();
                m_engName = table.Rows[0].IsNull("cac_eng_name") ? string.Empty : table.Rows[0]["cac_eng_name"].ToString();
                m_aliasName = table.Rows[0]["cac_alias_name"].ToString();
                m_fullName = table.Rows[0]["cac_full_name"].ToString();

                m_areaId = table.Rows[0]["cac_area_id"].ToString();

                m_bossName = table.Rows[0]["cac_boss"].ToString();
                m_bossIDCard = table.Rows[0]["cac_boss_idcard"].ToString();
                m_address = table.Rows[0]["cac_address"].ToString();
                m_linker = table.Rows[0]["cac_linker"].ToString();
                m_linkway = table.Rows[0]["cac_link_way"].ToString();
                m_postCode = table.Rows[0]["cac_post_code"].ToString();
                m_emailAddress = table.Rows[0]["cac_email_addr"].ToString();
                m_emailPrefix = table.Rows[0]["cac_email_id_prefix"].ToString();
                // A null column gives 0, and any other value is parsed from its text: 25 gives 25,
                // while a non-integer string throws FormatException.
                m_emailCount = table.Rows[0].IsNull("cac_cur_email_cnt") ? 0 : int.Parse(table.Rows[0]["cac_cur_email_cnt"].ToString());
                m_status = table.Rows[0]["cac_status"].ToString();
                m_memo = table.Rows[0]["cac_memo"].ToString();

                // RegDept gets the first six characters of the ID, so 123456789012 gives 123456;
                // an ID shorter than six characters throws ArgumentOutOfRangeException.
                m_RegDeptList.Add(table.Rows[0]["cac_corp_id"].ToString().Substring(0, 6));
            }
        }

        /// <summary>
        /// Loads by ID through the stored procedure without needing a session; an ID that is not
        /// found leaves the object empty.
        /// </summary>
        public CarveCorpInfo(string corpId)
        {
            t_carve_corpTableAdapter ta = new t_carve_corpTableAdapter();
            DataTable table = ta.up_SignetInternet_CarveCorpSelectByID(corpId);
            if (table != null && table.Rows.Count > 0)
            {

                m_corpId = table.Rows[0]["cac_corp_id"].ToString();
                m_corpName = table.Rows[0]["cac_corp_name"].ToString();
                m_sortId = table.Rows[0]["cac_sort_id"].ToString();
                m_otherName = table.Rows[0].IsNull("cac_other_name") ? string.Empty : table.Rows[0]["cac_other_name"].ToString();
                m_engName = table.Rows[0].IsNull("cac_eng_name") ? string.Empty : table.Rows[0]["cac_eng_name"].ToString();
                m_aliasName = table.Rows[0]["cac_alias_name"].ToString();
                m_fullName = table.Rows[0]["cac_full_name"].ToString();

                m_areaId = table.Rows[0]["cac_area_id"].ToString();

                m_bossName = table.Rows[0]["cac_boss"].ToString();
                m_bossIDCard = table.Rows[0]["cac_boss_idcard"].ToString();
                m_address = table.Rows[0]["cac_address"].ToString();
                m_linker = table.Rows[0]["cac_linker"].ToString();
                m_linkway = table.Rows[0]["cac_link_way"].ToString();
                m_postCode = table.Rows[0]["cac_post_code"].ToString();
                m_emailAddress = table.Rows[0]["cac_email_addr"].ToString();
                m_emailPrefix = table.Rows[0]["cac_email_id_prefix"].ToString();
                m_emailCount = table.Rows[0].IsNull("cac_cur_email_cnt") ? 0 : int.Parse(table.Rows[0]["cac_cur_email_cnt"].ToString());
                m_status = table.Rows[0]["cac_status"].ToString();
                m_memo = table.Rows[0]["cac_memo"].ToString();

                // The same six-character prefix rule applies here as in the parameterless
                // constructor.
                m_RegDeptList.Add(table.Rows[0]["cac_corp_id"].ToString().Substring(0, 6));
            }
        }
    }
}
