namespace SelvaRa.Models.API.ESignet
{
    /// <summary>
    /// Adds a ClientID to the inherited Region; despite the Resp suffix, it derives from the base
    /// request type.
    /// </summary>
    public class GetClientInfoResp: ESignetBaseReq
    {
        /// <summary>
        /// 客户端ClientID
        /// </summary>
        public string ClientID { get; set; }
    }
}
