using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 印章注册材料视图
    /// </summary>
    public class t_signet_regMaterialFile_view
    {
        #region  .Net 标准属性

        /// <summary>
        /// 印章编号
        /// </summary>
        public string se_signet_id { get; set; }
        /// <summary>
        /// 印章内容
        /// </summary>
        public string se_content { get; set; }
        /// <summary>
        /// 印章外文内容
        /// </summary>
        public string se_foreign_content { get; set; }
        /// <summary>
        /// 印章其他描述
        /// </summary>
        public string se_other_content { get; set; }
        /// <summary>
        /// 印章规格
        /// </summary>
        public string se_specification { get; set; }
        /// <summary>
        /// 印章类型
        /// </summary>
        public string se_signet_type { get; set; }
        /// <summary>
        /// 印章业务
        /// </summary>
        public string se_category { get; set; }
        /// <summary>
        /// 印章材质
        /// </summary>
        public string se_material { get; set; }
        /// <summary>
        /// 印章外壳类型
        /// </summary>
        public string se_shell_type { get; set; }
        /// <summary>
        /// 印章指定制章点
        /// </summary>
        public string se_corp_id { get; set; }
        /// <summary>
        /// 印章模板文件ID
        /// </summary>
        public string se_mark_id { get; set; }
        /// <summary>
        /// 原始刻字内容图片
        /// </summary>
        public string se_original_mark { get; set; }
        /// <summary>
        /// 最终实际制章点
        /// </summary>
        public string se_carve_corp_id { get; set; }
        /// <summary>
        /// 印章（刻字）变更后变换属性
        /// </summary>
        public string se_email_id { get; set; }
        /// <summary>
        /// 印章创建人
        /// </summary>
        public string se_creator { get; set; }
        /// <summary>
        /// 印章创建时间
        /// </summary>
        public DateTime se_create_date { get; set; }
        /// <summary>
        /// 印章状态
        /// </summary>
        public string se_status { get; set; }
        /// <summary>
        /// 信息是否已发送
        /// </summary>
        public bool se_is_send { get; set; }
        /// <summary>
        /// 用户急需标志
        /// </summary>
        public byte? se_is_urgent { get; set; }
        /// <summary>
        /// 信息是否有修改
        /// </summary>
        public byte? se_is_update { get; set; }
        /// <summary>
        /// 印章刻制次数
        /// </summary>
        public short se_card_times { get; set; }
        /// <summary>
        /// 集体制章标记
        /// </summary>
        public int? se_package_id { get; set; }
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
        /// 部门编号
        /// </summary>
        public int? DeptID { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DeptName { get; set; }
        /// <summary>
        /// 部门描述
        /// </summary>
        public string DeptDesc { get; set; }
        /// <summary>
        /// 部门代码
        /// </summary>
        public string DeptCode { get; set; }
        /// <summary>
        /// 上级部门编号
        /// </summary>
        public int? DeptParentID { get; set; }
        /// <summary>
        /// 创建人编号
        /// </summary>
        public int? CreateUserID { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// 修改人编号
        /// </summary>
        public int? ModifyUserID { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifyDate { get; set; }
        /// <summary>
        /// 记录状态
        /// </summary>
        public string RecordStatus { get; set; }

        #endregion
    }
}
