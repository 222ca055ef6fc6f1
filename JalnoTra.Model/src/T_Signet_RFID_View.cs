using System;


namespace JalnoTra.Model
{
    /// <summary>
    /// 印章表扩展实体
    /// </summary>
    public class T_Signet_RFID_View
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
        /// 代码印章指定的制章点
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
        /// 印章（刻字）变更后变换属性
        /// </summary>
        public string se_email_id { get; set; }
        /// <summary>
        /// 最终实际制章点
        /// </summary>
        public string se_carve_corp_id { get; set; }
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
        /// RDIF 的唯一ID号
        /// </summary>
        public string sr_rfid_uid { get; set; }
        /// <summary>
        /// 印章生成日期
        /// </summary>
        public DateTime? sr_create_date { get; set; }
        /// <summary>
        /// 公章是否无效（多次添加RFID信息）
        /// </summary>
        public bool? sr_obsolete { get; set; }

        #endregion  属性结束

        #endregion  属性结束
    }
}
