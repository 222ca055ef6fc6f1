using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 福州数据导出
    /// </summary>
    public class t_signet_rfid_fuzhou_view
    {
        #region 属性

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
        /// 印章分类
        /// </summary>
        public string se_category { get; set; }
        /// <summary>
        /// 单位类型
        /// </summary>
         public string Category { get; set; }
        /// <summary>
        /// 单位编号
        /// </summary>
        public string co_corp_id { get; set; }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string co_corp_name { get; set; }
        /// <summary>
        /// 申请人
        /// </summary>
        public string sr_who_apply { get; set; }
        /// <summary>
        /// 申请人身份证
        /// </summary>
        public string sr_idcard { get; set; }
        /// <summary>
        /// 申请日期
        /// </summary>
        public DateTime? sr_apply_date { get; set; }
        /// <summary>
        /// 收费
        /// </summary>
        public decimal? sr_charge { get; set; }
        /// <summary>
        /// 审批人
        /// </summary>
        public string sr_approver { get; set; }
        /// <summary>
        /// 审批时间
        /// </summary>
        public DateTime? sr_approve_date { get; set; }
        /// <summary>
        /// 审批部门编号
        /// </summary>
        public string sr_reg_dept_id { get; set; }
        /// <summary>
        /// 审批部门名称
        /// </summary>
        public string sr_reg_dept_name { get; set; }
        /// <summary>
        /// 印章创建人
        /// </summary>
        public string se_creator { get; set; }
        /// <summary>
        /// 印章创建时间
        /// </summary>
        public DateTime? se_create_date { get; set; }
        /// <summary>
        /// 印章状态
        /// </summary>
        public string se_status { get; set; }
        /// <summary>
        /// 印章取消时间
        /// </summary>
        public DateTime? co_cancel_date { get; set; }
        /// <summary>
        /// 印章样章，文件ID
        /// </summary>
        public string se_mark { get; set; }
        /// <summary>
        /// 是否压缩
        /// </summary>
        public string sm_is_compressed { get; set; }
        /// <summary>
        /// 样章文件格式
        /// </summary>
        public string sm_definition { get; set; }
        /// <summary>
        /// 样章文件高度
        /// </summary>
        public decimal? sm_height { get; set; }
        /// <summary>
        /// 样章文件宽度
        /// </summary>
        public decimal? sm_width { get; set; }
        /// <summary>
        /// 数据是否发送
        /// </summary>
        public bool? se_is_send { get; set; }
        /// <summary>
        /// 信息是否完整
        /// </summary>
        public string se_is_completed { get; set; }
        /// <summary>
        /// 印章规格描述
        /// </summary>
        public string st_description { get; set; }
        /// <summary>
        /// 是否急需
        /// </summary>
        public byte? se_is_urgent { get; set; }
        /// <summary>
        /// 印章材质
        /// </summary>
        public string se_material { get; set; }
        /// <summary>
        /// 印章指定制章点
        /// </summary>
        public string se_corp_id { get; set; }
        /// <summary>
        /// 印章制章点
        /// </summary>
        public string se_carve_corp_id { get; set; }
        /// <summary>
        /// 印章外壳类型
        /// </summary>
        public string se_shell_type { get; set; }
        /// <summary>
        /// 印章模板文件印
        /// </summary>
        public string se_mark_id { get; set; }
        /// <summary>
        /// 原始刻字内容图片
        /// </summary>
        public string se_original_mark { get; set; }
        /// <summary>
        /// 印章（刻字）变更后变换属性
        /// </summary>
        public string se_email_id { get; set; }
        /// <summary>
        /// 印章内容是否发生特征变化
        /// </summary>
        public byte? se_is_update { get; set; }
        /// <summary>
        /// 制章次数
        /// </summary>
        public short? se_card_times { get; set; }
        /// <summary>
        /// 集体制作标识
        /// </summary>
        public int? se_package_id { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string sr_memo { get; set; }
        /// <summary>
        /// 联系方式
        /// </summary>
        public string sr_link_way { get; set; }
        /// <summary>
        /// 收费单位
        /// </summary>
        public string cac_corp_name { get; set; }
        /// <summary>
        /// 印章状态
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 业务取消时间
        /// </summary>
        public DateTime? sci_cancel_date { get; set; }
        /// <summary>
        /// 业务地区
        /// </summary>
        public string co_area_id { get; set; }
        /// <summary>
        /// 制章点
        /// </summary>
        public string AcceptCarveCorp { get; set; }
        /// <summary>
        /// 制章点名称
        /// </summary>
        public string AcceptName { get; set; }
        /// <summary>
        /// RFID数据
        /// </summary>
        public string sr_rfid_uid { get; set; }
        /// <summary>
        /// 设备ID
        /// </summary>
        public string DeviceID { get; set; }

        /// <summary>
        /// 刻章单编号
        /// </summary>
        public string sc_signet_id { get; set; }
        /// <summary>
        /// 刻章日期
        /// </summary>
        public DateTime? sc_carve_date { get; set; }
        /// <summary>
        /// 刻制类型
        /// </summary>
        public string sc_carve_type { get; set; }
        /// <summary>
        /// 刻章内容
        /// </summary>
        public string sc_material { get; set; }
        /// <summary>
        /// 印色
        /// </summary>
        public string sc_stamp_ink { get; set; }
        /// <summary>
        /// 制章点编号
        /// </summary>
        public string sc_carve_corp_id { get; set; }
        /// <summary>
        /// 制章点名称
        /// </summary>
        public string sc_carve_corp_name { get; set; }
        /// <summary>
        /// 刻章单编号
        /// </summary>
        public string sc_carve_no { get; set; }
        /// <summary>
        /// 刻章说明
        /// </summary>
        public string sc_carve_info { get; set; }
        /// <summary>
        /// 印章交付日期
        /// </summary>
        public DateTime? sc_deliver_date { get; set; }
        /// <summary>
        /// 送货人
        /// </summary>
        public string sc_sender { get; set; }
        /// <summary>
        /// 送货日期
        /// </summary>
        public DateTime? sc_send_date { get; set; }
        /// <summary>
        /// 收货人单位
        /// </summary>
        public string sc_receiver { get; set; }
        /// <summary>
        /// 收货日期
        /// </summary>
        public DateTime? sc_receive_date { get; set; }
        /// <summary>
        /// 刻章单状态
        /// </summary>
        public string sc_status { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string sc_memo { get; set; }
        /// <summary>
        /// 企业法人
        /// </summary>
        public string co_boss { get; set; }
        /// <summary>
        /// 企业法人身份证
        /// </summary>
        public string co_boss_idcard { get; set; }
        /// <summary>
        /// 企业联系人
        /// </summary>
        public string co_linker { get; set; }
        /// <summary>
        /// 企业联系方式
        /// </summary>
        public string co_link_way { get; set; }
        /// <summary>
        /// 收货人身份证号
        /// </summary>
        public string sc_receiver_IDCard { get; set; }
        /// <summary>
        /// 收货人联系方式
        /// </summary>
        public string sc_receiver_LinkWay { get; set; }
        /// <summary>
        /// 收货人
        /// </summary>
        public string sc_receiver_person { get; set; }
        /// <summary>
        /// 收货日期
        /// </summary>
        public DateTime? sc_receiver_date { get; set; }

        #endregion  

        #region  .Net 自定义属性
        /// <summary>
        /// 制章时间
        /// </summary>
        public DateTime? se_create_date1 { get; set; }
        /// <summary>
        /// 申请人
        /// </summary>
        public string creator { get; set; }
        /// <summary>
        /// 审批人
        /// </summary>
        public string approver { get; set; }
        /// <summary>
        /// 收货人
        /// </summary>
        public string receiver { get; set; }
        /// <summary>
        /// 送货人
        /// </summary>
        public string sender { get; set; }
        /// <summary>
        /// 印章材料
        /// </summary>
        public string Material { get; set; }
        /// <summary>
        /// 印章类别
        /// </summary>
        public string RegCategory { get; set; }
        /// <summary>
        /// 单位类型
        /// </summary>
        public string co_corp_class { get; set; }
        /// <summary>
        /// 印章状态
        /// </summary>
        public string SignetState { get; set; }
        /// <summary>
        /// 公司类型
        /// </summary>
        public string co_type { get; set; }

        /// <summary>
        /// 样章状态
        /// </summary>
        public string sm_status { get; set; }
        /// <summary>
        /// 审批时间
        /// </summary>
        public DateTime? sr_approve_date1 { get; set; }
        #endregion

        #endregion  属性结束
    }
}
