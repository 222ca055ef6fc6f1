using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// View实体类
    /// </summary>
    public class V_signet_electronic_ApiUser_Nosalt
    {
        /// <summary>
        /// SignatureId
        /// </summary>
        public long SignatureId { get; set; }

        /// <summary>
        /// ApiType
        /// </summary>
        public string ApiType { get; set; }

        /// <summary>
        /// SignatureUser
        /// </summary>
        public string SignatureUser { get; set; }

        /// <summary>
        /// SignaturePwd
        /// </summary>
        public string SignaturePwd { get; set; }

        /// <summary>
        /// co_corp_id
        /// </summary>
        public string co_corp_id { get; set; }

        /// <summary>
        /// AddTime
        /// </summary>
        public DateTime? AddTime { get; set; }

        /// <summary>
        /// AddUser
        /// </summary>
        public string AddUser { get; set; }

        /// <summary>
        /// Status
        /// </summary>
        public int? Status { get; set; }

        /// <summary>
        /// IPList
        /// </summary>
        public string IPList { get; set; }

        /// <summary>
        /// SignetList
        /// </summary>
        public string SignetList { get; set; }

        /// <summary>
        /// 运营商
        /// </summary>
        public string CorpName { get; set; }
    }
}
