using System;

namespace JalnoTra.Common.CMB
{
   /// <summary>
   /// bizContent is the typed form of the biz_content string inherited from CMBBaseResp.
   /// </summary>
   public class CMBPayResp:CMBBaseResp
    {
        public CMBPayRespContent bizContent { get; set; }
    }
    /// <summary>
    /// Property names are kept in lower camel case, so renaming them changes the JSON field names a
    /// default serializer reads and writes.
    /// </summary>
    public class PayData {
        public string timeStamp { get; set; }
        public string package { get; set; }
        public string paySign { get; set; }
        public string appId { get; set; }
        public string signType { get; set; }
        public string nonceStr { get; set; }
    }
    /// <summary>
    /// orderId echoes the order number sent in the payment request, so it matches this response to
    /// the local order.
    /// </summary>
    public class CMBPayRespContent {
        /// <summary>
        ///cmbOrderId
        ///Y string 支付订单号
        /// </summary>
        public string cmbOrderId { get; set; }
        /// <summary>
        /// orderId
        ///Y string 订单号，为交易时请求报文中的订单号
        /// </summary>
        public string orderId { get; set; }
        /// <summary>
        /// txnTime
        ///Y string 交易完成时间
        /// </summary>
        public string txnTime { get; set; }
        /// <summary>
        /// merId
        ///Y string 支付平台的商户号，可以在CMBC商户版微信管理-商户信息中的商户管理号
        /// </summary>
        public string merId { get; set; }
        /// <summary>
        /// payData
        /// Y String JSON串
        /// </summary>
        public PayData payData { get; set; }
        /// <summary>
        /// tradeType
        /// Y String JSAPI
        /// </summary>
        public string tradeType { get; set; }
    }
}
