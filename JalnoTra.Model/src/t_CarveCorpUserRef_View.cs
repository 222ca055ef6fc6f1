namespace JalnoTra.Model
{
    /// <summary>
    /// User-company link view. CarveCorpID and cac_corp_id both hold a company id. The comment on
    /// cac_corp_name repeats "company id", but the field holds the name text.
    /// </summary>
    public class t_CarveCorpUserRef_View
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
    }

}
