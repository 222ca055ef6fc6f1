using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 印章打印批次视图
    /// </summary>
    public class t_signet_PrintSequence_view
    {
        #region  .Net 标准属性

        /// <summary>
        /// 批次编号
        /// </summary>
        public string SequenceID { get; set; }
        /// <summary>
        /// 印章编号
        /// </summary>
        public string SignetID { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 打印时间
        /// </summary>
        public DateTime? PrintedOn { get; set; }
        /// <summary>
        /// 打印人
        /// </summary>
        public string PrintedBy { get; set; }
        /// <summary>
        /// 制章点编号
        /// </summary>
        public string CarveCorpID { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatedBy { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// 印章编号
        /// </summary>
        public string se_signet_id { get; set; }
        /// <summary>
        /// 印章内容
        /// </summary>
        public string se_content { get; set; }
        /// <summary>
        /// 印章规格
        /// </summary>
        public string se_specification { get; set; }
        /// <summary>
        /// 收费单位
        /// </summary>
        public string cac_corp_name { get; set; }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string co_corp_name { get; set; }
        /// <summary>
        /// 单位编号
        /// </summary>
        public string co_corp_id { get; set; }
        /// <summary>
        /// 印章指定制章点
        /// </summary>
        public string se_corp_id { get; set; }
        /// <summary>
        /// 地区
        /// </summary>
        public string Region { get; set; }

        #endregion
    }
}
