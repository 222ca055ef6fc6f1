using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// Signature card with owner, seal, creation and cancellation details. The cancel fields stay
    /// null until the card is cancelled. tc_is_corp is a nullable byte that marks the owner type,
    /// and its values are not defined here.
    /// </summary>
    public class t_card_info
    {
        /// <summary>
        /// 签章卡标识.
        /// </summary>
        public string tc_card_id { get; set; }
        /// <summary>
        /// 拥有人标识.
        /// </summary>
        public string tc_owner_id { get; set; }
        /// <summary>
        /// 印章标识.
        /// </summary>
        public string tc_signet_id { get; set; }
        /// <summary>
        /// 密码.
        /// </summary>
        public string tc_password { get; set; }
        /// <summary>
        /// 创建时间.
        /// </summary>
        public DateTime tc_create_date { get; set; }
        /// <summary>
        /// 创建人.
        /// </summary>
        public string tc_creator { get; set; }
        /// <summary>
        /// 销户时间.
        /// </summary>
        public DateTime? tc_cancel_date { get; set; }
        /// <summary>
        /// 销户人.
        /// </summary>
        public string tc_who_cancel { get; set; }
        /// <summary>
        /// 状态.
        /// </summary>
        public string tc_status { get; set; }
        /// <summary>
        /// 拥有人类型.
        /// </summary>
        public byte? tc_is_corp { get; set; }
    }

}
