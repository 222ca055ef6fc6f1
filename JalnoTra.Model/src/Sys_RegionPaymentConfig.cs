/*
 * Per-region payment settings: merchant and app identifiers, a key, notify URLs, an int payment
 * type, a title, a decimal amount and a company id.
 */
namespace JalnoTra.Model
{
    /// <summary>
    /// 电子印章第三方平台印章登记充值参数
    /// </summary>
    public class Sys_RegionPaymentConfig
    {
        public long Id { get; set; }

        public string RegionID { get; set; }

        public string MerchantNumber { get; set; }

        public string Appid { get; set; }

        public string appkey { get; set; }

        public string Notify_url { get; set; }

        /// <summary>
        /// An int code rather than an enum, so any value is accepted here.
        /// </summary>
        public int PaymentType { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// Decimal amount, so fixed charges stay exact.
        /// </summary>
        public decimal Money { get; set; }
       /// <summary>
        /// 制章公司
       /// </summary>
        public string CarveCorpId { get; set; }

        //回调地址
        public string DelayNotifyUrl { get; set; }

    }
}
