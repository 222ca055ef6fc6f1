/*
 * Shapes the payment notification: CMBCallback takes the envelope fields encoding, version,
 * signMethod, biz_content and sign from CMBBaseReq, and adds a typed bizContent whose
 * CMBCallbackBizcontent holds the merchant, order, payer, amount and time fields, all as strings.
 */
namespace JalnoTra.Common.CMB
{
   public class CMBCallback: CMBBaseReq
    {
        /// <summary>
        /// This sits beside the inherited string biz_content, whose name differs only in case and
        /// underscore; these classes never parse biz_content into it, so a serializer fills each
        /// one only where its own name matches.
        /// </summary>
        public CMBCallbackBizcontent bizContent { get; set; }
    }
    public class CMBCallbackBizcontent
    {
        //支付平台的商户号，可以在CMBC商户版微信管理-商户信息中的商户管理号
        public string merId { get; set; }
        //该字段用于标识买家身份，取值为商户从微信获取的用户openID，使用getOpenId接口可获取openId
        public string openId { get; set; }
        //收钱吧生成，通知参见 通知商户订单支付结果
        public string orderId { get; set; }
        //支付订单号，获取网关支付订单号
        public string cmbOrderId { get; set; }
        //支付用户在商户平台的用户ID，用于标识支付用户，建议商户计算用唯一值，不要直接将用户手机号或身份证号等敏感信息传入
        public string userId { get; set; }
        //支付金额，单位为分
        public string txnAmt { get; set; }
        //币种，156表示人民币，必须大写为RMB
        public string currencyCode { get; set; }
        //采用某种支付方式进行交易，交易类型区分大小写，必须全小写 1、wxpay 微信支付2、alipay 阿里支付
        public string payType { get; set; }
        //交易完成时间，格式：yyyyMMHHmmss，例如20150516191552
        public string txnTime { get; set; }
        //交易结束日期yyyy MM dd
        public string endDate { get; set; }
        //当前时间 hhmmss
        public string endTime { get; set; }
        //银行优惠卷面金额，交易卷面金额产生出此字段，无银行优惠时返回0
        public string dscAmt { get; set; }
    }
}
