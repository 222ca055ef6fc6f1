namespace SelvaRa.Models.API.ESignet
{
    /// <summary>
    /// Seal query filtered by company and the creator's phone.
    /// </summary>
    public class GetSignetsReq: ESignetBaseReq
    {
        /// <summary>
        /// 公司ID
        /// </summary>
        public string CorpId { get; set; }

        /// <summary>
        /// 创建手机号
        /// </summary>
        public string Phone { get; set; }
    }
}
