namespace SelvaRa.Models.API.ESignet
{
    /// <summary>
    /// Paged company query. PageIndex and PageSize are sent exactly as set.
    /// </summary>
    public class GetCorparationsReq: ESignetBaseReq
    {
        /// <summary>
        /// 创建者
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 统一信用代码
        /// </summary>
        public string TYSHXYDM { get; set; }

        /// <summary>
        /// 企业名称
        /// </summary>
        public string CorpName { get; set; }

        /// <summary>
        /// 当前页码
        /// </summary>
        public int PageIndex { get; set; }

        /// <summary>
        /// 页大小
        /// </summary>
        public int PageSize { get; set; }
    }
}
