using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 印章审核记录
    /// </summary>
    public class t_signet_verify_log
    {
        #region  .Net 标准属性

        /// <summary>
        /// 审核记录编号
        /// </summary>
        public string svl_serial_id { get; set; }
        /// <summary>
        /// 印章编号
        /// </summary>
        public string svl_signet_id { get; set; }
        /// <summary>
        /// 文件类型
        /// </summary>
        public string svl_type { get; set; }
        /// <summary>
        /// 验证结果
        /// </summary>
        public string svl_result { get; set; }
        /// <summary>
        /// 验证说明
        /// </summary>
        public string svl_description { get; set; }
        /// <summary>
        /// 验证人
        /// </summary>
        public string svl_who_verify { get; set; }
        /// <summary>
        /// 验证日期
        /// </summary>
        public DateTime? svl_verify_date { get; set; }
        /// <summary>
        /// 工作记录状态
        /// </summary>
        public string svl_status { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string svl_memo { get; set; }
        /// <summary>
        /// 记录数据是否已经发送
        /// </summary>
        public bool svl_is_send { get; set; }
        /// <summary>
        /// 附件 ID
        /// </summary>
        public int? svl_package_id { get; set; }

        #endregion  
    }
}
