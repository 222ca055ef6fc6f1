using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 印章注册信息
    /// </summary>
    public class t_signet_reg_info
    {
        #region  .Net 标准属性

        /// <summary>
        /// 样品印模件ID
        /// </summary>
        public long id { get; set; }
        /// <summary>
        /// 印章编号
        /// </summary>
        public string sr_signet_id { get; set; }
        /// <summary>
        /// 申请人
        /// </summary>
        public string sr_who_apply { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string sr_idcard { get; set; }
        /// <summary>
        /// 申请日期
        /// </summary>
        public DateTime? sr_apply_date { get; set; }
        /// <summary>
        /// 收费金额
        /// </summary>
        public decimal sr_charge { get; set; }
        /// <summary>
        /// 审批人
        /// </summary>
        public string sr_approver { get; set; }
        /// <summary>
        /// 审批日期
        /// </summary>
        public DateTime? sr_approve_date { get; set; }
        /// <summary>
        /// 审批部门编号
        /// </summary>
        public string sr_reg_dept_id { get; set; }
        /// <summary>
        /// 审批部门
        /// </summary>
        public string sr_reg_dept_name { get; set; }
        /// <summary>
        /// 注册状态
        /// </summary>
        public string sr_status { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string sr_memo { get; set; }
        /// <summary>
        /// 联系方式
        /// </summary>
        public string sr_link_way { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo { get; set; }

        #endregion  
    }
}
