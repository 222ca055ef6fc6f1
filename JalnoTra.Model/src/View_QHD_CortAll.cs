namespace JalnoTra.Model
{
    /// <summary>
    /// Order counts per engraving company, keyed by cac_corp_id. AllCount is decimal? but
    /// SuccessCount is int?, so convert both to one type before comparing or dividing. Either may
    /// be null.
    /// </summary>
    public class View_QHD_CortAll
    {
        /// <summary>
        ///订单镌刻公司 
        /// </summary>
        public string cac_corp_id { get; set; }
        /// <summary>
        ///镌刻公司 
        /// </summary>
        public string cac_corp_name { get; set; }
        /// <summary>
        ///订单总数 
        /// </summary>
        public decimal? AllCount { get; set; }
        /// <summary>
        ///成功订单总数 
        /// </summary>
        public int? SuccessCount { get; set; }
    }
}
