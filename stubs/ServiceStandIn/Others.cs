// 服务替身：007 调用的其它外部服务（CA/OCR SOAP、KeyOrderService、支付、微信、区块链、SOF 本地密钥服务）的替身。
namespace ServiceStandIn
{
    public static class OtherServices
    {
        public static void Register()
        {
        }
    }
}
