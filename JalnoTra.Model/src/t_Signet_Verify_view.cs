using System;


namespace JalnoTra.Model
{
    /// <summary>
    ///  安全工作记录视图
    /// </summary>
    public class t_Signet_Verify_view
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
        /// <summary>
        /// 印章内容
        /// </summary>
        public string se_content { get; set; }
        /// <summary>
        /// 印章指定制章点
        /// </summary>
        public string se_corp_id { get; set; }

        /// <summary>
        /// 指定制章点
        /// </summary>
        public string co_corp_name { get; set; }
        /// <summary>
        /// 材料类型名称
        /// </summary>
        public string typename { get; set; }
        /// <summary>
        /// 审批结果名称
        /// </summary>
        public string resultname { get; set; }
        /// <summary>
        /// 处理部门
        /// </summary>
        public string sr_reg_dept_id { get; set; }
        /// <summary>
        /// 印章编号
        /// </summary>
        public string se_signet_id { get; set; }
        #endregion  
    }
}
