using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 印章版本
    /// </summary>
    public class t_signet_version
    {
        #region  .Net 标准属性

        /// <summary>
        /// 印章版本编号
        /// </summary>
        public string sv_version_id { get; set; }
        /// <summary>
        /// PBD名称
        /// </summary>
        public string sv_pbd_name { get; set; }
        /// <summary>
        /// PBD制作时间
        /// </summary>
        public DateTime? sv_create_date { get; set; }

        #endregion  
    }
}
