namespace JalnoTra.Model
{
    /// <summary>
    /// User-company link with the fields of the other link views plus a nullable DeptID. A null
    /// DeptID means no department is set for the user. The comment on cac_corp_name calls it an id,
    /// but the field holds the name.
    /// </summary>
    public class t_CarveCorpUserRefStatistic_View
    {
        /// <summary>
        /// 标识.
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        /// 系统用户标识.
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// 制章公司标识.
        /// </summary>
        public string CarveCorpID { get; set; }

        /// <summary>
        /// 备注.
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 登录名.
        /// </summary>
        public string LoginName { get; set; }

        /// <summary>
        /// 真实姓名.
        /// </summary>
        public string RealName { get; set; }

        /// <summary>
        /// 制章公司标识.
        /// </summary>
        public string cac_corp_name { get; set; }

        /// <summary>
        /// 制章公司标识.
        /// </summary>
        public string cac_corp_id { get; set; }

        /// <summary>
        /// 部门标识.
        /// </summary>
        public int? DeptID { get; set; }
    }
}
