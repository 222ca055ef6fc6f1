using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// View实体类
    /// </summary>
    public class V_t_carve_ukey_Unused
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        /// 序列号
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// 发货时间
        /// </summary>
        public DateTime? SendDate { get; set; }

        /// <summary>
        /// UKEY PIN码
        /// </summary>
        public string PIN { get; set; }

        /// <summary>
        /// 镌刻商ID
        /// </summary>
        public string cac_corp_id { get; set; }

        /// <summary>
        /// 撤销时间
        /// </summary>
        public DateTime? RevokeDate { get; set; }

        /// <summary>
        /// 此序列号是否属于供应商
        /// </summary>
        public bool? State { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string signStatus { get; set; }

    }
}
