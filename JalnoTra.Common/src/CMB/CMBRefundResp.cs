using System;

namespace JalnoTra.Common.CMB
{
   /// <summary>
   /// bizContent is the typed form of the biz_content string inherited from CMBBaseResp.
   /// </summary>
   public class CMBRefundResp:CMBBaseResp
    {
        public CMBRefundRespBizcontent bizContent { get; set; }
    }
    /// <summary>
    /// A refundState of "2" means the refund is still processing. The refund is final only at "0"
    /// (success) or "1" (failure). Amounts arrive as strings.
    /// </summary>
    public class CMBRefundRespBizcontent
    {
        /// <summary>
        /// refundDscAmt
        /// Y string 退款优惠金额
        /// </summary>
        public string refundDscAmt { get; set; }
        /// <summary>
        /// refundState
        ///Y String 0- 退款成功 1-退款失败 2-退款处理中
        /// </summary>
        public string refundState { get; set; }
        /// <summary>
        /// cmbOrderId
        ///Y string 招行订单号，兼容通知信息中的cmbOrderId
        /// </summary>
        public string cmbOrderId { get; set; }
        /// <summary>
        /// orderId
        ///Y string 接入方订单号，兼容页面获取信息中的orderId
        /// </summary>
        public string orderId { get; set; }
        /// <summary>
        /// txnTime
        /// Y string 退款交易的完成时间
        /// </summary>
        public string txnTime { get; set; }
        /// <summary>
        /// merId
        ///Y string 招行商户编号
        /// </summary>
        public string merId { get; set; }
        /// <summary>
        /// refundAmt
        /// Y String 退款金额
        /// </summary>
        public string refundAmt { get; set; }
    }
}
